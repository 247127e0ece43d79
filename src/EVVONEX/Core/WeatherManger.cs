/*
 * Lazily created singleton that cycles weather effects for the current dungeon. OnEnterDup reads
 * the dungeon config's comma-separated effect names and cooldown in minutes, then starts a random
 * one. Update, when called, switches to the next name in list order once the cooldown elapses, and
 * keeps the effect at the player's position. OnLeaveDup stops the current effect.
 */
using System;
using UnityEngine;
using EVVONEX.UI;
using EVVONEX.Net;
using CusProtobuf;
using SLua;

namespace EVVONEX.Core {
	public class WeatherManger {
		static WeatherManger instance;
		string[] weatherFxNames;
		int typeCount;
		int playingIndex;
		GameObject fxGo;
		float lastPlayTime;
		int weatherCDSec;//如果为0,表示不切换
		public WeatherManger(){
		}
		public static WeatherManger Instance{
			get{
				if( instance == null){
					instance = new WeatherManger();
				}
				return instance;
			}
		}
		public void OnEnterDup(){
			int dupId = LevelManager.Instance.CurrentDupID;
			weatherCDSec = 0;
			var dupCfg = DupTable.GetDupConfigByID( dupId );
			if( dupCfg != null){
				int cdMin = (int)dupCfg.weatherCd;
				// Example: weatherCd 2 gives 120 seconds between switches, while 0 disables
				// switching.
				weatherCDSec = cdMin * 60;
				string weatherStr = dupCfg.weather;
				if( !String.IsNullOrEmpty( weatherStr) ){
					weatherFxNames = weatherStr.Split(',');
					typeCount = weatherFxNames.Length;
					PlayFirstWeather();
				}else{
					weatherCDSec = 0;
				}
			}
		}


		void PlayFirstWeather(){
			// Integer Range excludes the upper bound, so the index runs from 0 to typeCount-1.
			playingIndex = UnityEngine.Random.Range(0, typeCount);
			string weatherName = weatherFxNames[playingIndex];
			ReallyPlayWeather( weatherName );
		}

		void PlayNextWeather(){
			++playingIndex;
			// Wraps to the first name after the last; with three names, index 2 goes to 0.
			if( playingIndex == typeCount ){
				playingIndex = 0;
			}
			string weatherName = weatherFxNames[playingIndex];
			ReallyPlayWeather( weatherName );
		}

		void ReallyPlayWeather(string weatherName){
			ClearFx();
			// The name none plays no effect, but the cooldown timer still restarts below.
			if( weatherName == "none"){
				
			}else{
				if( GameSetting.GetShowFX() > 0){
					fxGo = EffectManager.Instance.CreateSkillEffect( weatherName, 0 );
				}
			}
			lastPlayTime = Time.time;
		}

		public void Update(){
			CheckToPlayANewOne();
			UpdateFxGo();
		}
		void CheckToPlayANewOne(){
			if( weatherCDSec == 0){
				return;
			}
			if( Time.time - lastPlayTime >= weatherCDSec){
				//到了播放下一种状态的时候
				PlayNextWeather();
			}
		}

		void UpdateFxGo(){
			if( fxGo != null){
				Actor actor = ActorManager.Instance.Player;
				Vector3 pos = Vector3.zero;
				if( actor != null){
					pos = actor.Pos;
				}
				fxGo.transform.position = pos;
			}
		}
		void ClearFx(){
			if( fxGo != null){
				EffectManager.Instance.StopEffect(fxGo);
				fxGo = null;
			}

		}
		public void OnLeaveDup(){
			ClearFx();
		}
	}
}

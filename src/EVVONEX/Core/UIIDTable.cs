/*
 * Loads two tables in sequence, image ids and then UI audio ids, and serves an image path or an
 * audio name by id. The image handler fills its dictionary and then requests the audio data. Only
 * the audio handler calls onFinish, so the caller hears back once, after both files load.
 */
using System;
using System.Collections.Generic;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class UIIDTable
    {

        static Dictionary<uint, ImgIDECont> imgDict;
        static Dictionary<uint, UIAudioECont> audioDict;

        static Action<bool> onFinish;

        const string imgInfoPath = "imgidecont";
        const string audioInfoPath = "uiaudioecont";


        static public void LoadData(Action<bool> finish)
        {
            // Recreated on each LoadData, so a repeat starts empty instead of throwing on Add for
            // ids already present.
            imgDict = new Dictionary<uint, ImgIDECont>();
            audioDict = new Dictionary<uint, UIAudioECont>();
            onFinish = finish;
            string url = PathManager.ExcelPath (imgInfoPath);
            ExlDataRequest req = new ExlDataRequest (url, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData (req);
        }

        static private void BaseInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log ("text为空");
                return;
            }
			byte[] data = oj as byte[];
			ImgIDECont_Assemble imgTemp = Net.ProtobufTool.PDeserialize<ImgIDECont_Assemble> (data);
			for (int i = 0; i < imgTemp.imgIDEContList.Count; i++) {
				ImgIDECont nowItem = imgTemp.imgIDEContList [i];
				imgDict.Add (nowItem.id, nowItem);
			}
			//audio data
			string url = PathManager.ExcelPath (audioInfoPath);
			// The audio request is chained here, so it starts only after the image rows are in.
			ExlDataRequest req = new ExlDataRequest (url, AudioInfoLoaded);
			ExlDataManger.Instance.RequestExlData (req);
        }

		static private void AudioInfoLoaded(string name, object oj)
		{
			if (oj == null)
			{
				CustomDebug.Log ("text为空");
				return;
			}
			byte[] data = oj as byte[];
			UIAudioECont_Assemble audioTemp = Net.ProtobufTool.PDeserialize<UIAudioECont_Assemble> (data);
			for (int i = 0; i < audioTemp.uIAudioEContList.Count; i++) {
				UIAudioECont nowItem = audioTemp.uIAudioEContList [i];
				audioDict.Add (nowItem.id, nowItem);
			}

			// The single completion report for both files.
			onFinish (true);
		}

        /// <summary>
        /// imgDict is null until LoadData has run, so LoadData must come first. Returns img_cn_a,
        /// or null for unknown ids.
        /// </summary>
        static public string GetImagePathByID(int id)
        {
            uint uiid = (uint)id;
            if (imgDict.ContainsKey(uiid))
            {
                return imgDict[uiid].img_cn_a;
            }
            return null;
        }


        /// <summary>
        /// Same rule for audioDict; returns audio_cn_a, or null for unknown ids.
        /// </summary>
        static public string GetAudioNameByID(int id)
        {
            uint uiid = (uint)id;
            if (audioDict.ContainsKey(uiid))
            {
				return audioDict [uiid].audio_cn_a;
            }
            return null;
        }

    }
}

/*
 * Loads the fantasy table from serialized protobuf data into a static dictionary keyed by row id,
 * then answers lookups by id. LoadData stores the completion callback and queues a request with
 * ExlDataManger. The bytes arrive in BaseInfoLoaded, which deserializes them, fills the dictionary
 * and calls the callback with true. Until that callback has run, both lookups find no dictionary
 * and return null or the default effect value.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
   public class FantasyTable {

      private const string infoPath = "fantasyecont";

      /// <summary>
      /// Null until BaseInfoLoaded runs. A successful load builds a new dictionary in place of the
      /// old one.
      /// </summary>
      private static Dictionary<uint,FantasyECont> fantasyInfoDict;

      /// <summary>
      /// Holds only the callback from the latest LoadData call, and BaseInfoLoaded invokes that
      /// one.
      /// </summary>
      private static Action<bool> onFinish;

      public FantasyTable () {

      }

      public static void LoadData(Action<bool> finish) {
         onFinish = finish;

         string basePath = PathManager.ExcelPath(infoPath);
         ExlDataRequest exlData = new ExlDataRequest(basePath,BaseInfoLoaded);
         ExlDataManger.Instance.RequestExlData(exlData);

      }

      //private callback
      private static void BaseInfoLoaded(string name, object oj) {
         // On a null payload the method logs and returns without calling onFinish. The dictionary
         // keeps its previous state, and the caller is never told the load ended.
         if (oj == null) {
            CustomDebug.Log("text为空");
            return;
         }


         byte[] by = oj as byte[];
         FantasyECont_Assemble fantasyECont = ProtobufTool.PDeserialize<FantasyECont_Assemble>(by);
         fantasyInfoDict = new Dictionary<uint, FantasyECont> ();
         List<FantasyECont> fantasyList = fantasyECont.fantasyEContList;
         for(int i = 0; i < fantasyList.Count; i++)
         {
            FantasyECont fantasy = fantasyList [i];

            // Add throws on a duplicate id, so every row id in the table must be unique.
            fantasyInfoDict.Add (fantasy.id, fantasy);
         }

         onFinish (true);

      }

      public static FantasyECont GetFantasyByID(int id)
      {
         if (fantasyInfoDict == null) {
            return null;
         }

         // A negative id wraps to a large unsigned key, for example -1 becomes 4294967295, and the
         // lookup then misses.
         uint fid = (uint)id;
         if (fantasyInfoDict.ContainsKey (fid)) {
            return fantasyInfoDict [fid];
         }
         return null;
      }

      public static BindArtEffectVO GetFantasyFxInfoByID(int id)
      {
         uint fid = (uint)id;
         if (fantasyInfoDict == null || !fantasyInfoDict.ContainsKey(fid))
         {
            // The same not-found result covers both an unloaded table and an unknown id.
            return default(BindArtEffectVO);
         }
         FantasyECont fantasy = fantasyInfoDict[fid];
         // Every row's effect is attached to this fixed bone; only the effect name comes from the
         // row.
         string parentBoneName = "Bip001_Spine1";
         string effect = fantasy.fx;
         BindArtEffectVO BAEVO = new BindArtEffectVO();
         BAEVO.isFXForTarget = false;
         BAEVO.destoryWhenSkillFinish = false;
         BAEVO.parentBoneName = parentBoneName;
         BAEVO.effectName = effect;
         // The effect starts now with no delay and belongs to no skill. Skill end does not destroy
         // it, and lastTime float.MaxValue keeps it alive indefinitely.
         BAEVO.castTime = UnityEngine.Time.time;
         BAEVO.delayTime = 0;
         BAEVO.belongskillID = 0;
         BAEVO.lastTime = float.MaxValue;
         BAEVO.offsetPos = UnityEngine.Vector3.zero;
         BAEVO.offsetRot = UnityEngine.Vector3.zero;
         BAEVO.followRotate = false;
         return BAEVO;
      }



   }
}

/*
 * Loads the story action table into a static dictionary keyed by row id and returns rows by id.
 * LoadData queues the request, and BaseInfoLoaded deserializes the bytes, fills the dictionary and
 * calls the stored callback with true. Lookups return null until that has happened.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
   public class StoryActionTable {

      private const string configInfoPath = "storyactionecont";

      /// <summary>
      /// Null until BaseInfoLoaded runs. Each successful load replaces it with a new dictionary.
      /// </summary>
      private static Dictionary<uint,StoryActionECont> storyDict;

      private static Action<bool> onFinish;

      public StoryActionTable () {

      }

      public static void LoadData(Action<bool> finish) {
         onFinish = finish;

         string basePath = PathManager.ExcelPath(configInfoPath);
         ExlDataRequest exlData = new ExlDataRequest(basePath,BaseInfoLoaded);
         ExlDataManger.Instance.RequestExlData(exlData);

      }

      //private callback
      private static void BaseInfoLoaded(string name, object oj) {
         // A null payload is logged by table name and returns without calling onFinish.
         if (oj == null) {
            CustomDebug.Log("storyactionecont为空");
            return;
         }
         byte[] by = oj as byte[];
         StoryActionECont_Assemble storyActionECont = ProtobufTool.PDeserialize<StoryActionECont_Assemble>(by);

         List<StoryActionECont> storyList = storyActionECont.storyActionEContList;
         storyDict = new Dictionary<uint, StoryActionECont> ();
         for(int i = 0; i < storyList.Count; i++)
         {
            StoryActionECont stroy = storyList [i];

            // Add throws on a duplicate id, so row ids must be unique.
            storyDict.Add (stroy.id, stroy);
         }

         onFinish (true);

      }

      public static StoryActionECont GetStoryConfigByID(int id){
         if (storyDict == null) {
            return null;
         }

         // A negative id wraps to a large unsigned key and then misses.
         uint sid = (uint)id;
         if (storyDict.ContainsKey (sid)) {
            return storyDict [sid];
         }
         return null;
      }
   }
}

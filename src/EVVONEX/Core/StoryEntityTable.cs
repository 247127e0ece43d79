/*
 * Loads the story entity table into a static dictionary keyed by row id. It returns either the row
 * or only its height. LoadData queues the request, and BaseInfoLoaded deserializes the bytes,
 * fills the dictionary and calls the stored callback with true. Both lookups treat an unloaded
 * table as a missing id.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
   public class StoryEntityTable {

      private const string configInfoPath = "storyentityecont";

      /// <summary>
      /// Null until BaseInfoLoaded runs. Each successful load replaces it.
      /// </summary>
      private static Dictionary<uint,StoryEntityECont> storyEntityDict;

      private static Action<bool> onFinish;

      public StoryEntityTable () {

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
            CustomDebug.Log("storyentityecont为空");
            return;
         }


         byte[] by = oj as byte[];
         StoryEntityECont_Assemble storyEntityECont = ProtobufTool.PDeserialize<StoryEntityECont_Assemble>(by);

         storyEntityDict = new Dictionary<uint, StoryEntityECont> ();
         List<StoryEntityECont> list =  storyEntityECont.storyEntityEContList;
         for(int i = 0; i < list.Count; i++)
         {
            StoryEntityECont entity = list [i];

            // Add throws on a duplicate entity id.
            storyEntityDict.Add (entity.id, entity);
         }

         onFinish (true);

      }

      public static StoryEntityECont GetStoryConfigByID(int id){
         if (storyEntityDict == null) {
            return null;
         }

         // A negative id wraps to a large unsigned key and misses.
         uint sid = (uint)id;
         if (storyEntityDict.ContainsKey (sid)) {
            return storyEntityDict [sid];
         }
         return null;
      }

      /// <summary>
      /// Returns 0 for an unknown id or an unloaded table. A result of 0 therefore cannot tell a
      /// missing row from a row whose high is 0.
      /// </summary>
      public static float GetEntityHeightByID(int id){
         StoryEntityECont info = GetStoryConfigByID (id);
         if (info == null) {
            return 0;
         }
         return info.high;

      }
   }
}

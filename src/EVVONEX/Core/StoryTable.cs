/*
 * Loads the story table into a static dictionary keyed by row id, returns rows by id and parses a
 * row's bracketed actionId list into ints. LoadData queues the request, and BaseInfoLoaded
 * deserializes the bytes, fills the dictionary and calls the stored callback with true. Lookups
 * act as though no id exists until then.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
   public class StoryTable
   {

      private const string configInfoPath = "stroyecont";

      /// <summary>
      /// Null until BaseInfoLoaded runs. Each successful load replaces it with a new dictionary.
      /// </summary>
      private static Dictionary<uint,StroyECont> storyDict;

      private static Action<bool> onFinish;

      public StoryTable () {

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
            CustomDebug.Log("stroyecont为空");
            return;
         }
         byte[] by = oj as byte[];
         StroyECont_Assemble storyECont = ProtobufTool.PDeserialize<StroyECont_Assemble>(by);
         List<StroyECont> storyList = storyECont.stroyEContList;
         storyDict = new Dictionary<uint, StroyECont> ();
         for(int i = 0; i < storyList.Count; i++)
         {
            StroyECont stroy = storyList [i];

            // Add throws on a duplicate story id.
            storyDict.Add (stroy.id, stroy);
         }

         onFinish (true);

      }

      public static StroyECont GetStoryConfigByID(int id){
         if (storyDict == null) {
            return null;
         }

         // A negative id wraps to a large unsigned key and misses.
         uint sid = (uint)id;
         if (storyDict.ContainsKey (sid)) {
            return storyDict [sid];
         }
         return null;
      }

      /// <summary>
      /// Turns actionId of the form "[a,b,...]" into ints, so "[5,9]" gives {5, 9}. An unknown id
      /// or an unloaded table gives an empty list.
      /// </summary>
      public static List<int> GetStoryActionList(int id)
      {
         List<int> idList = new List<int>();
         StroyECont info = GetStoryConfigByID(id);
         if(info != null)
         {
            string s = info.actionId;
            // The first and last characters are treated as the brackets, so actionId needs at
            // least two characters.
            s = s.Substring(1, s.Length - 2);
            // Empty pieces are not removed here, so every piece between commas must be a valid
            // integer for int.Parse.
            string[] list = s.Split(new char[] { ',' });
            for (int i = 0; i < list.Length; i++)
            {
               int v = int.Parse(list[i]);
               idList.Add(v);
            }
         }
         return idList;
      }
   }
}

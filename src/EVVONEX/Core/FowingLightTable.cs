/*
 * Loads the flowing-light table from serialized protobuf data into a static dictionary keyed by
 * row id. It returns either the raw row or the row's colour converted to a Unity Color. LoadData
 * queues the request, and BaseInfoLoaded deserializes the bytes, fills the dictionary and calls
 * the stored callback with true. Before that, both lookups act as if no id exists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
   public class FowingLightTable {

      private const string infoPath = "fowinglightecont";

      /// <summary>
      /// Null until BaseInfoLoaded completes. Each successful load replaces it with a new
      /// dictionary.
      /// </summary>
      private static Dictionary<uint,FowingLightECont> fowingLightInfoDict;

      private static Action<bool> onFinish;

      public FowingLightTable () {

      }

      public static void LoadData(Action<bool> finish) {
         onFinish = finish;

         string basePath = PathManager.ExcelPath (infoPath);
         ExlDataRequest exlData = new ExlDataRequest (basePath,BaseInfoLoaded);
         ExlDataManger.Instance.RequestExlData (exlData);
      }

      //private callback
      private static void BaseInfoLoaded(string name, object oj) {
         // A null payload is logged and dropped without calling onFinish, so waiting callers are
         // not notified.
         if (oj == null) {
            CustomDebug.Log("text为空");
            return;
         }

         byte[] by = oj as byte[];
         FowingLightECont_Assemble fowingLightECont = ProtobufTool.PDeserialize<FowingLightECont_Assemble>(by);
         fowingLightInfoDict = new Dictionary<uint, FowingLightECont> ();
         List<FowingLightECont> fowingLightList = fowingLightECont.fowingLightEContList;
         for(int i = 0; i < fowingLightList.Count; i++)
         {
            FowingLightECont fowingLight = fowingLightList[i];

            // Add throws on a duplicate id, so ids must be unique within the table.
            fowingLightInfoDict.Add (fowingLight.id, fowingLight);
         }

         onFinish (true);

      }

      public static FowingLightECont GetFowingLightByID(int id)
      {
         if (fowingLightInfoDict == null) {
            return null;
         }

         // A negative id wraps to a large unsigned key, for example -1 becomes 4294967295, and
         // simply misses.
         uint fid = (uint)id;
         if (fowingLightInfoDict.ContainsKey (fid)) {
            return fowingLightInfoDict [fid];
         }
         return null;
      }

      public static Color GetFowingLightColorByID(int id)
      {
         // Transparent black (0,0,0,0) is returned both before loading and for an unknown id.
         Color colorValue = new Color(0, 0, 0, 0);
         if (fowingLightInfoDict == null)
         {
            return colorValue;
         }

         uint fid = (uint)id;
         if (fowingLightInfoDict.ContainsKey(fid))
         {
            FowingLightECont tmp = fowingLightInfoDict[fid];
            // Each channel is stored in the range 0-255 and scaled to Unity's 0-1 range. For
            // example, valueR 255 gives 1.0 and valueR 128 gives about 0.502.
            colorValue = new Color((float)tmp.valueR / 255.0f, (float)tmp.valueG / 255.0f, (float)tmp.valueB / 255.0f, (float)tmp.valueA / 255.0f);
         }
         return colorValue;
      }
   }
}

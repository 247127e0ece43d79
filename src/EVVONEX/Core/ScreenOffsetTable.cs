/*
 * Loads screen-offset rows into a static list and finds the row whose model name occurs inside a
 * given model string. LoadData queues the request, and BaseInfoLoaded deserializes the bytes,
 * stores the list and calls the callback if one was given. The lookup returns null before loading
 * or when no row matches.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
   public class ScreenOffsetTable
   {
      private const string screenOffsetPath = "screenoffsetecont";

      /// <summary>
      /// Null until BaseInfoLoaded runs. List order decides which row wins when several match.
      /// </summary>
      private static List<ScreenOffsetECont> screenOffsetList;

      private static Action<bool> onFinish;

      public ScreenOffsetTable()
      {

      }

      public static void LoadData(Action<bool> finish)
      {
         onFinish = finish;

         string basePath = PathManager.ExcelPath(screenOffsetPath);
         ExlDataRequest exlData = new ExlDataRequest(basePath, BaseInfoLoaded);
         ExlDataManger.Instance.RequestExlData(exlData);

      }

      //private callback
      private static void BaseInfoLoaded(string name, object oj)
      {
         // A null payload is logged and the callback is skipped, leaving any earlier list in
         // place.
         if (oj == null)
         {
            CustomDebug.Log("text为空");
            return;
         }
         byte[] by = oj as byte[];
         ScreenOffsetECont_Assemble screenOffsetECont = ProtobufTool.PDeserialize<ScreenOffsetECont_Assemble>(by);
         screenOffsetList = screenOffsetECont.screenOffsetEContList;
         // The null check lets LoadData(null) still load the list without a completion call.
         if (onFinish != null)
         {
            onFinish(true);
         }

      }

      public static ScreenOffsetECont GetScreenOffsetByModel(string model)
      {
         if (screenOffsetList == null)
         {
            return null;
         }

         for (int i = 0; i < screenOffsetList.Count; i ++)
         {
            ScreenOffsetECont info = screenOffsetList[i];

            // The match is a case-insensitive substring match, and the first entry in list order
            // wins. For example, model "Hero_Mage02" matches a row whose model is "mage". The
            // model argument must be non-null once the list is loaded.
            if (model.ToLower().Contains(info.model.ToLower()))
            {
               return info;
            }
         }

         return null;
      }
   }
}

/*
 * Loads robot property rows into a static list kept in file order and answers two linear searches
 * over it. One search collects all skill effect ids for a career; the other finds the first row
 * with a given skill effect id. Both searches return null until LoadData's request has completed
 * and BaseInfoLoaded has stored the list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
   public class RobotTable {
      private const string robotProertyInfoPath = "robpropertyecont";

      private static List<RobPropertyECont> robPropertyList;

      private static Action<bool> onFinish;

      public RobotTable () {

      }

      public static void LoadData(Action<bool> finish) {
         onFinish = finish;

         string basePath = PathManager.ExcelPath(robotProertyInfoPath);
         ExlDataRequest exlData = new ExlDataRequest(basePath,BaseInfoLoaded);
         ExlDataManger.Instance.RequestExlData(exlData);

      }

      //private callback
         private static void BaseInfoLoaded(string name, object oj) {
            // A null payload returns before onFinish, so the caller is not notified and the list
            // stays as it was.
            if (oj == null) {
               CustomDebug.Log("text为空");
               return;
            }
            byte[] by = oj as byte[];
            RobPropertyECont_Assemble RobPropertyECont = ProtobufTool.PDeserialize<RobPropertyECont_Assemble>(by);
         // The deserialized list is stored as is, with no index, so each lookup scans it from the
         // start.
         robPropertyList = RobPropertyECont.robPropertyEContList;
         onFinish(true);

      }


      /// <summary>
      /// Returns the skillEffect of every row whose career matches, in list order. The list is
      /// empty when no row matches and null only before loading.
      /// </summary>
      public static List<int> GetSkillsByCareer(int career){
         if (robPropertyList == null) {
            return null;
         }

         int leng = robPropertyList.Count;
         List<int> arr = new List<int>();
         for (int i = 0; i < leng; i ++) {
            RobPropertyECont robd = robPropertyList [i];

            if (robd.career == career) {
               arr.Add ((int)robd.skillEffect);
            }

         }
         return arr;
      }

      public static RobPropertyECont GetRobPropertyByEffectID(uint id) {
         if (robPropertyList == null) {
            return null;
         }

         int leng = robPropertyList.Count;
         for (int i = 0; i < leng; i ++) {
            RobPropertyECont robd = robPropertyList [i];

            // If several rows share a skillEffect, the first one in list order is returned.
            if (robd.skillEffect == id) {
               return robd;
            }
         }
         return null;
      }
	}
}

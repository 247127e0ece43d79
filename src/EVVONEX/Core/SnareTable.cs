/*
 * Loads the snare table into a static dictionary keyed by row id and returns rows by id. LoadData
 * queues the request, and BaseInfoLoaded deserializes the bytes, fills the dictionary and calls
 * the stored callback with true. Before that, every lookup returns null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
	public class SnareTable {

		private const string snareInfoPath = "snareecont";

		/// <summary>
		/// Null until BaseInfoLoaded runs. A successful load replaces it with a new dictionary.
		/// </summary>
		private static Dictionary<uint,SnareECont> snareDict;

		private static Action<bool> onFinish;

		public SnareTable () {

		}

		public static void LoadData(Action<bool> finish) {
			onFinish = finish;

			string basePath = PathManager.ExcelPath(snareInfoPath);
			ExlDataRequest exlData = new ExlDataRequest(basePath,BaseInfoLoaded);
			ExlDataManger.Instance.RequestExlData(exlData);

		}

		//private callback
		private static void BaseInfoLoaded(string name, object oj) {
			// A null payload is logged and dropped without calling onFinish.
			if (oj == null) {
				CustomDebug.Log("text为空");
				return;
			}
			byte[] by = oj as byte[];
			SnareECont_Assemble snareECont = ProtobufTool.PDeserialize<SnareECont_Assemble>(by);
			snareDict = new Dictionary<uint, SnareECont> ();
			List<SnareECont> SnareList = snareECont.snareEContList;
			for(int i = 0; i < SnareList.Count; i++)
			{
				SnareECont snare = SnareList [i];

				// Add throws on a duplicate snare id.
				snareDict.Add (snare.id, snare);
			}

			onFinish (true);

		}

		public static SnareECont GetSnareByID(int snareid){
			if (snareDict == null) {
				return null;
			}

			// A negative id wraps to a large unsigned key, for example -1 becomes 4294967295, and
			// misses.
			uint sid = (uint)snareid;
			if (snareDict.ContainsKey (sid)) {
				return snareDict [sid];
			}
			return null;
		}


	}
}

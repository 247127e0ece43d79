/*
 * Loads the wing table and serves wing rows by id. LoadData creates an empty dictionary and queues
 * the request; BaseInfoLoaded fills it and calls onFinish.
 */
using System;
using System.Collections.Generic;

using CusProtobuf;


namespace EVVONEX.Core
{
	public class WingTable
	{

		static Dictionary< uint, WingECont> wingDict;		//翅膀数据

		static Action<bool> onFinish;


		const string wingInfoPath = "wingecont";


		public static void LoadData(Action<bool> finish)
		{
			wingDict = new Dictionary< uint, WingECont> ();
			onFinish = finish;
			string url = PathManager.ExcelPath (wingInfoPath);
			ExlDataRequest req = new ExlDataRequest (url, BaseInfoLoaded);
			ExlDataManger.Instance.RequestExlData (req);
		}

		static void BaseInfoLoaded(string name, object oj)
		{

			if (oj == null)
			{
				CustomDebug.Log ("text为空");
				return;
			}
			byte[] data = oj as byte[];
			WingECont_Assemble tempStruct = Net.ProtobufTool.PDeserialize<WingECont_Assemble> (data);
			for (int i = 0; i < tempStruct.wingEContList.Count; i++) 
			{
				WingECont wing = tempStruct.wingEContList [i];
				// Add throws if two rows share an id. On null data above, onFinish is not called.
				wingDict. Add(wing.id, wing);
			}

			onFinish (true);

		}
		/// <summary>
		/// 获取翅膀表数据
		/// </summary>
		/// <param name="wingid">Wingid.</param>
		static public WingECont	GetWingModelByID(int wingid)
		{
			// Returns null before LoadData has run and for unknown ids. A negative wingid wraps on
			// the uint cast to a large value.
			if (wingDict == null) {
				
				return null;
			}
			uint wingId = (uint)wingid;
			if (wingDict.ContainsKey (wingId)) {
				return wingDict [wingId];
			}
			return null;
		}

	}


}

/*
 * Loads story dialog rows and keeps them twice: in a dictionary keyed by id for lookups and in the
 * deserialized list for file-order access. BaseInfoLoaded fills both and then calls the callback
 * that LoadData stored. The list accessor hands out a fresh list, and GetStoryActList parses a
 * row's bracketed entityId string into ints.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core
{
	public class StoryDialogTable {

		private const string configInfoPath = "storydialogecont";

		private static Dictionary<uint,StoryDialogECont> storyDialogDict;
		/// <summary>
		/// The list is kept so GetStoryDialogList can return rows in file order.
		/// </summary>
		private static List<StoryDialogECont> storyDialogList;

		private static Action<bool> onFinish;

		public StoryDialogTable () {

		}

		public static void LoadData(Action<bool> finish) {
			onFinish = finish;

			string basePath = PathManager.ExcelPath(configInfoPath);
			ExlDataRequest exlData = new ExlDataRequest(basePath,BaseInfoLoaded);
			ExlDataManger.Instance.RequestExlData(exlData);

		}

		//private callback
		private static void BaseInfoLoaded(string name, object oj) {
			// A null payload is logged and returns without calling onFinish, leaving both
			// collections unchanged.
			if (oj == null) {
				CustomDebug.Log("storydialogecont为空");
				return;
			}
			byte[] by = oj as byte[];
			StoryDialogECont_Assemble storyDialogECont = ProtobufTool.PDeserialize<StoryDialogECont_Assemble>(by);

			storyDialogDict = new Dictionary<uint, StoryDialogECont> ();
			List<StoryDialogECont> list =  storyDialogECont.storyDialogEContList;
			storyDialogList = list;
			for(int i = 0; i < list.Count; i++)
			{
				StoryDialogECont dialog = list [i];

				// Add throws on a duplicate dialog id.
				storyDialogDict.Add (dialog.id, dialog);
			}

			onFinish (true);

		}

		public static StoryDialogECont GetStoryDialogConfigByID(int id){
			if (storyDialogDict == null) {
				return null;
			}

			uint sid = (uint)id;
			if (storyDialogDict.ContainsKey (sid)) {
				return storyDialogDict [sid];
			}
			return null;
		}

		public static List<StoryDialogECont> GetStoryDialogList() {
			if (storyDialogList == null) {
				return null;
			}

			// Builds a new list of the same row objects, so callers can add or remove entries
			// without touching the stored list. The rows themselves are still shared.
			List<StoryDialogECont> list = new List<StoryDialogECont>();
			for(int i = 0; i < storyDialogList.Count; i++)
			{
				StoryDialogECont dialog = storyDialogList [i];
				list.Add (dialog);
			}
			return list;
		}

		/// <summary>
		/// Parses entityId of the form "[a,b,...]" into ints, for example "[3,7]" becomes {3, 7}.
		/// An unknown id gives an empty list. "[]" also gives an empty list.
		/// </summary>
		public static List<int> GetStoryActList(int id)
		{
			List<int> idList = new List<int>();
			StoryDialogECont info = GetStoryDialogConfigByID(id);
			if(info != null)
			{
                string s = info.entityId;
                // entityId must have at least two characters, the first and last being the
                // brackets.
                s = s.Substring(1, s.Length - 2);
                string[] list = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < list.Length; i++)
				{
					// Every remaining piece must be an integer, or int.Parse throws.
					int v = int.Parse(list[i]);
					idList.Add(v);
				}
			}
			return idList;
		}
	}
}

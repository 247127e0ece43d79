/*
 * Loads three tables into static dictionaries: skill effects, skill summaries and auto-fight
 * settings. LoadData issues three requests, and each loader callback decrements the shared count,
 * which starts at 3, then calls checkAllLoaded. checkAllLoaded fires onFinish with true once the
 * count reaches zero, whatever order the callbacks arrive in. A loader that receives null returns
 * before decrementing, so onFinish then never fires. The skill-summary loader also builds the rush
 * index from entity id to skill id.
 */
using System;
using System.Collections.Generic;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core {
   public class SkillTable {
      private const string skillInfoPath = "skilleffectecont";
      private const string skillsumPath = "skillsumecont";
      private const string autoFightPath = "autofightecont";

      private static Dictionary<uint,AutoFightECont> autoFightDict;

      private static Dictionary<uint, SkillEffectEContAfterOp> skillRangeEffectAfterOPDict;

      private static Dictionary<uint,SkillSumECont> skillSumDict;

      private static Dictionary<uint, int> rushSkillDic;   //冲锋技能编号和entityID之间的映射关系

      private static Action<bool> onFinish;

      public SkillTable () {

      }

      public static void LoadData(Action<bool> finish) {
         // All three dictionaries exist before any request is issued, so callbacks can fill them
         // in any order. rushSkillDic is created separately, in SkillSumLoaded.
         autoFightDict = new Dictionary<uint,AutoFightECont>();
         skillRangeEffectAfterOPDict = new Dictionary<uint, SkillEffectEContAfterOp>();
		 skillSumDict = new Dictionary<uint, SkillSumECont> ();
         onFinish = finish;
         string basePath = PathManager.ExcelPath(skillInfoPath);
         ExlDataRequest exlData = new ExlDataRequest(basePath,SkillInfoLoaded);
         ExlDataManger.Instance.RequestExlData(exlData);

		 string basePath2 = PathManager.ExcelPath(skillsumPath);
		ExlDataRequest exlData2 = new ExlDataRequest(basePath2,SkillSumLoaded);
		ExlDataManger.Instance.RequestExlData(exlData2);

         string basePath3 = PathManager.ExcelPath(autoFightPath);
         ExlDataRequest exlData3 = new ExlDataRequest(basePath3, AutoFightLoaded);
         ExlDataManger.Instance.RequestExlData(exlData3);

      }

      //private callback
      private static void AutoFightLoaded(string name, object oj) {
         // Returning here skips the count decrement, which leaves the load incomplete for
         // checkAllLoaded.
         if (oj == null) {
            CustomDebug.Log("text为空");
            return;
         }
         byte[] by = oj as byte[];
         AutoFightECont_Assemble autoFightECont = ProtobufTool.PDeserialize<AutoFightECont_Assemble>(by);

         for (int i = 0; i < autoFightECont.autoFightEContList.Count; i++)
         {
            AutoFightECont aiFight = autoFightECont.autoFightEContList[i];
            // Add throws on a duplicate job id, so ids in this table must be unique.
            autoFightDict.Add(aiFight.id,aiFight);
         }

         // This runs only after autoFightDict is filled, so the AI skill analysis sees the whole
         // table.
         SkillsOnPlayerManager.Instance.AnalyseAllAICanUseSkills();

         count --;
		 checkAllLoaded ();

      }

      //private callback
      private static void SkillInfoLoaded(string name, object oj) {
         if (oj == null) {
            CustomDebug.Log("text为空");
            return;
         }
         byte[] by = oj as byte[];
         SkillEffectECont_Assemble skillEffectECont = ProtobufTool.PDeserialize<SkillEffectECont_Assemble>(by);

         List<SkillEffectECont> sEList = skillEffectECont.skillEffectEContList;

         if(sEList != null)
         {
            for(int i = 0;i < sEList.Count;i ++)
            {
               SkillEffectECont s = sEList[i];
               // Each effect row is parsed here once, including its hurtDT and offset strings,
               // rather than on every lookup.
               SkillEffectEContAfterOp sop = new SkillEffectEContAfterOp(s);
               // Add throws on a duplicate effect id.
               skillRangeEffectAfterOPDict.Add(s.id,sop);
            }
         }

         count --;
         checkAllLoaded ();
      }

      //private callback
      private static void SkillSumLoaded(string name, object oj) {
         if (oj == null) {
            CustomDebug.Log("text为空");
            return;
         }
         byte[] by = oj as byte[];
         SkillSumECont_Assemble skillSumECont = ProtobufTool.PDeserialize<SkillSumECont_Assemble>(by);
         List<SkillSumECont> skillSumList = skillSumECont.skillSumEContList;
		 rushSkillDic = new Dictionary<uint, int> ();
         for(int i = 0;i < skillSumList.Count;i ++)
         {
            SkillSumECont skill = skillSumList[i];
			// Indexer assignment means a repeated id overwrites the earlier row instead of
			// throwing.
			skillSumDict [skill.id] = skill;

			SkillType sType = (SkillType)skill.type;
			if (sType == SkillType.Rush) {
				uint entityID = skill.entityID;
				int idint = (int)skill.id;
				// Only the first rush skill listed for an entity is kept; later rush skills with
				// the same entityID are skipped.
				if (!rushSkillDic.ContainsKey (entityID)) {
					rushSkillDic.Add (entityID, idint);
				}
			}

         }

		count --;
		checkAllLoaded ();

      }

		/// <summary>
		/// With three loaders, onFinish fires once, on the third completion, as the count goes 3,
		/// then 2, 1 and 0.
		/// </summary>
		private static void checkAllLoaded(){
			if (count <= 0) {
				onFinish (true);
			}
		}

      public static AutoFightECont GetPlayerAutoFightByJob(int job)
      {
         // Returns null both before loading and when the table has no rows.
         if (autoFightDict == null || autoFightDict.Count == 0)
         {
            return null;
         }
         uint id = (uint)job;
         if (autoFightDict.ContainsKey(id))
         {
            AutoFightECont info = autoFightDict[id];
            return info;
         }
         return null;
      }

      /// <summary>
      /// Returns the stored dictionary itself, not a copy, so caller changes affect later lookups.
      /// It returns null when the table is empty.
      /// </summary>
      public static Dictionary<uint,AutoFightECont> GetAllAutoFightByJob()
      {
         if (autoFightDict == null || autoFightDict.Count == 0)
         {
            return null;
         }

         return autoFightDict;
      }

      public static SkillEffectEContAfterOp GetSkillRangeByID(int id){
         uint fid = (uint)id;
			// Requires LoadData to have run, because the dictionary is created there.
			if (skillRangeEffectAfterOPDict.ContainsKey (fid)) {
            SkillEffectEContAfterOp info = skillRangeEffectAfterOPDict [fid];
               return info;
			}
			return null;
      }

	  public static SkillSumECont GetSkillSumByID(int id){
         uint fid = (uint)id;
		// Requires LoadData to have run, because skillSumDict is created there.
		if (skillSumDict.ContainsKey (fid)) {
			return skillSumDict [fid];
		}
		 return null;
	  }

      /// <summary>
      /// True exactly when GetSkillRangeByID finds an effect row for the id.
      /// </summary>
      public static bool ContainID(int id){
		{
         SkillEffectEContAfterOp info = GetSkillRangeByID(id);
         if(info != null)
         {
				return true;
			}
		}
		return false;
      }

	//获取冲锋技能的技能编号，entityID为召唤的怪物在那张表中的ID
	public static int GetRushGroupIDByEntityID(uint entityID) {
		// Returns 0 when the entity has no rush skill. It needs SkillSumLoaded to have run, since
		// rushSkillDic is created there.
		if (rushSkillDic.ContainsKey (entityID)) {
			return rushSkillDic [entityID];
		}
		return 0;
	}

		/// <summary>
		/// Starts at the number of requests LoadData issues, and LoadData does not reset it.
		/// </summary>
		private static int count = 3;
	}
}

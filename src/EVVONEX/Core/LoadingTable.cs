/*
 * Loads the loading-screen table through ExlDataManger, turns each row into a LoadingData with a
 * level range and a list of dup IDs, and then chooses which image to show next. FindNextLoadingImg
 * first asks FindByDupID for rows that list LevelManager's current dup ID. If that finds nothing,
 * it falls back to FindByLevel, which matches the player's level against each row's range and
 * picks at random. Both finders read and write curLoadingName, so consecutive calls avoid the same
 * image when another candidate exists. Until a load delivers rows, loadingList is null and both
 * finders return null.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;

namespace EVVONEX.Core
{
    public class LoadingTable
    {
        private const string loadingInfoPath = "loadingecont";
        /// <summary>
        /// Set by LoadData and invoked with true only after a successful parse; when the loaded
        /// data is null it is never called.
        /// </summary>
        private static Action<bool> onFinish;

        /// <summary>
        /// Stays null until a load delivers at least one row; an empty table leaves any earlier
        /// list in place.
        /// </summary>
        private static List<LoadingData> loadingList;
        /// <summary>
        /// Last image handed out, shared by FindByDupID and GetRandomName so the same one is not
        /// shown twice in a row.
        /// </summary>
        private static string curLoadingName;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(loadingInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void BaseInfoLoaded(string name, object oj)
        {
            // Null data is only logged: onFinish is not invoked, so a caller waiting on it gets no
            // signal.
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.LoadingECont_Assemble loadBaseInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.LoadingECont_Assemble>(bytes);
            List<CusProtobuf.LoadingECont> loadingDataList = loadBaseInfo.loadingEContList;
            AnalyseData(loadingDataList);

            // Called even when the table had no rows and AnalyseData kept nothing.
            onFinish(true);
        }

        private static void AnalyseData(List<CusProtobuf.LoadingECont> loadingDataList)
        {
            if (loadingDataList == null || loadingDataList.Count == 0) { return; }
            loadingList = new List<LoadingData>();
            for (int i = 0; i < loadingDataList.Count; i++)
            {
                CusProtobuf.LoadingECont data = loadingDataList[i];
                //变量初始化
                LoadingData loadingData = new LoadingData();
                loadingData.textureNameID = data.loadingImg;

                if (!string.IsNullOrEmpty(data.lvl))
                {
                    string lvlStr = data.lvl;
                    // Drops the first and last characters, so "[10,20]" becomes "10,20"; the value
                    // needs at least two characters or Substring throws.
                    string lvlStrRemove = lvlStr.Substring(1, lvlStr.Length - 2);
                    string[] lvlArr = lvlStrRemove.Split(',');
                    // Any shape other than exactly two numbers, such as "[5]", leaves the range at
                    // -1..-1, which FindByLevel can only match for a level of -1.
                    loadingData.minLevel = -1;
                    loadingData.maxLevel = -1;
                    if (lvlArr.Length == 2)
                    {
                        // int.Parse throws on non-numeric text, which aborts the whole load before
                        // onFinish is reached.
                        loadingData.minLevel = int.Parse(lvlArr[0]);
                        loadingData.maxLevel = int.Parse(lvlArr[1]);
                    }
                }

                if (!string.IsNullOrEmpty(data.dup))
                {
                    string dupStr = data.dup;
                    // "[101,102]" yields {101, 102}; "[]" leaves one empty element that int.Parse
                    // rejects.
                    string dupStrRemove = dupStr.Substring(1, dupStr.Length - 2);
                    string[] dupArr = dupStrRemove.Split(',');
                    int[] idArr = new int[dupArr.Length];
                    for (int k = 0; k < dupArr.Length; k++)
                    {
                        idArr[k] = int.Parse(dupArr[k]);
                    }
                    loadingData.dupIDArray = idArr;
                }

                loadingData.textureNameID = data.loadingImg;
                loadingList.Add(loadingData);
            }
        }

        //外部调用查找对应副本的切忌画面资源的函数
        public static string FindNextLoadingImg()
        {
            //第一步，通过副本ID查找图片
            string texName = FindByDupID();
            //第二步，假如第一步没有查找到相关资源，尝试通过玩家等级查找图片
            if (string.IsNullOrEmpty(texName))
            {
                // Only reached when no row lists the current dup ID or every matching row had an
                // empty texture name.
                texName = FindByLevel();
            }
            return texName;
        }

        private static string FindByDupID()
        {
            if (loadingList == null) { return null; }
            List<string> result = null;
            int dupID = LevelManager.Instance.CurrentDupID;
            for (int i = 0; i < loadingList.Count; i++)
            {
                LoadingData data = loadingList[i];
                // Rows without a dup list can only be chosen by the level search.
                if (data.dupIDArray == null) { continue; }
                //遍历所有的列表，找到符合副本id的的数据
                for (int j = 0; j < data.dupIDArray.Length; j++)
                {
                    if (data.dupIDArray[j] == dupID)
                    {
                        if (result == null)
                        {
                            result = new List<string>();
                        }
                        //将找到的数据保存。
                        if (!string.IsNullOrEmpty(data.TextureName) && !(result.Contains(data.TextureName)))
                        {
                            result.Add(data.TextureName);
                        }
                        // One match per row is enough, so a dup ID repeated within a row adds
                        // nothing more.
                        break;
                    }
                }
            }

            if (result != null)
            {
                for (int i = 0; i < result.Count; i++)
                {
                    string text = result[i];
                    // Returns the first candidate that differs from the previous image, or the
                    // last one when none differ. With ["a","b"] and previous "a" it returns "b";
                    // with only ["a"] it returns "a" again. The choice follows list order, so with
                    // three candidates successive calls alternate between the first two.
                    if (text != curLoadingName || i == result.Count - 1)
                    {
                        curLoadingName = text;
                        return curLoadingName;
                    }
                }
            }

            //没有找到返回空
            return null;
        }

        private static string FindByLevel()
        {
            if (loadingList == null) { return null; }
            List<string> result = null;
            int userLvl = UserDataManager.Instance.Level;

            for (int i = 0; i < loadingList.Count; i++)
            {
                LoadingData data = loadingList[i];
                // Both bounds are inclusive. Unlike FindByDupID, rows with an empty texture name
                // are not filtered out here.
                if (userLvl >= data.minLevel && userLvl <= data.maxLevel)
                {
                    //遍历查找符合范围的数据。
                    if (result == null)
                    {
                        result = new List<string>();
                    }
                    if (!result.Contains(data.TextureName))
                    {
                        result.Add(data.TextureName);
                    }
                }
            }

            if (result != null)
            {
                return GetRandomName(result);
            }

            //没有找到返回空
            return null;
        }

        //这里需要处理重复随机中，连续随机到相同图片的问题。
        private static string GetRandomName(List<string> result)
        {
            // result always holds at least one entry, because FindByLevel creates it only when
            // adding a name.
            string retStr = result[0];
            System.Random rand = new System.Random();
            // Makes up to 100 draws for a name different from curLoadingName. If every candidate
            // equals it, as with a single candidate that was just shown, the last draw is returned
            // and curLoadingName stays as it was.
            for (int i = 0; i < 100; i++)//暂定循环100次，防止id没写正确死循环。
            {
                int randNum = rand.Next(0, result.Count);
                retStr = result[randNum];
                if (retStr != curLoadingName)
                {
                    curLoadingName = retStr;
                    break;
                }
            }
            return retStr;
        }
    }
}

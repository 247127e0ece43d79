/*
 * Loads the constant table, whose rows pair an integer id with a string content, and right after
 * loading derives several cached values from fixed ids. BaseInfoLoaded stores the rows, runs the
 * Init steps that parse entries into fields or into Config, and then calls the finish callback.
 * Other values are read from their rows on each call. Floats are parsed with the invariant
 * culture, so a decimal point is expected whatever the system locale.
 */
using CusProtobuf;
using EVVONEX.Net;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EVVONEX.Core
{
    public class ConstTable
    {
        private const string constInfoPath = "constecont";
        static List<ConstECont> baseInfoList;

        static Action<bool> onFinish;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(constInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);

        }


        private static void BaseInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] aa = oj as byte[];

            ConstECont_Assemble config = ProtobufTool.PDeserialize<ConstECont_Assemble>(aa);
            baseInfoList = config.constEContList;

            // These run before onFinish, so EnterBattleTime, ProtectID and the Config rush values
            // are already set when callers see completion.
            InitIntoBattleTime();
            InitProtectID();
            InitRushDisParm();
            InitRushStartDis();

            onFinish(true);
        }

        public static string GetContentByID(int id)
        {
            if (baseInfoList == null)
            {
                return null;
            }
            for (int i = 0; i < baseInfoList.Count; i++)
            {
                ConstECont item = baseInfoList[i];
                if (item.id == id)
                {
                    return item.content;
                }
            }
            return null;
        }

        /// <summary>
        /// Holds -1 until loading; afterwards it holds the parsed value, or Single.MaxValue when
        /// row 7012 is missing or empty.
        /// </summary>
        private static float enterBattleTime = -1;

        private static void InitIntoBattleTime()
        {
            string enterBattle = ConstTable.GetContentByID(7012);
            if (!string.IsNullOrEmpty(enterBattle))
            {
                enterBattleTime = Single.Parse(enterBattle, CultureInfo.InvariantCulture);
            }
            else
            {
                enterBattleTime = Single.MaxValue;
            }

        }

        public static float EnterBattleTime
        {
            get
            {
                return enterBattleTime;
            }
        }

        /// <summary>
        /// Stays -1 when row 25001 is absent, because InitProtectID writes it only for non-empty
        /// content.
        /// </summary>
        private static int protectedID = -1;
        /// <summary>
        /// 25001	需要对怪物保护的场景ID
        /// </summary>
        private static void InitProtectID()
        {
            string enterBattle = ConstTable.GetContentByID(25001);
            if (!string.IsNullOrEmpty(enterBattle))
            {
                // Throws FormatException if the content is not an integer.
                protectedID = Int32.Parse(enterBattle);
            }
        }

        public static int ProtectID
        {
            get
            {
                return protectedID;
            }
        }

        private static void InitRushDisParm()
        {
            string enterBattle = ConstTable.GetContentByID(50300);
            if (!string.IsNullOrEmpty(enterBattle))
            {
                // When row 50300 is missing, Config.RushDisParm keeps whatever value it already
                // had; the same holds for RushStartDis and row 50301.
                Config.RushDisParm = Single.Parse(enterBattle, CultureInfo.InvariantCulture);
            }
        }

        private static void InitRushStartDis()
        {
            string enterBattle = ConstTable.GetContentByID(50301);
            if (!string.IsNullOrEmpty(enterBattle))
            {
                Config.RushStartDis = Single.Parse(enterBattle, CultureInfo.InvariantCulture);
            }
        }


        /// <summary>
        /// 初始化婚礼时得到的荣耀值
        /// </summary>
        public static int InitWeddingHonor(int roleType)
        {
            int weddingHonor = 0;
            string enterBattle = ConstTable.GetContentByID(42310);
            if (!string.IsNullOrEmpty(enterBattle))
            {
                // Content is read as a bracketed comma list, and roleType selects the element at
                // that zero-based position, so "[10,20,30]" with roleType 1 gives 20. Every
                // element is parsed even after the match, so any non-numeric element throws, and
                // an out-of-range roleType returns 0.
                string enter = enterBattle.Substring(1, enterBattle.Length - 2);
                string[] enterArr = enter.Split(',');
                for (int i = 0; i < enterArr.Length; i++)
                {
                    int position = Int32.Parse(enterArr[i]);
                    if (i == roleType)
                    {
                        weddingHonor = position;
                    }
                }
            }

            return weddingHonor;
        }

        public static string GroundEffectFx()
        {
            // Returns the raw content of row 50702, or null if the table is not loaded or the row
            // is missing.
            string enterBattle = ConstTable.GetContentByID(50702);
            return enterBattle;
        }
    }
}

/*
 * Loads the peak-level table into a list and derives display data from it. GetPeakLvlIcon,
 * GetPeakDecreaseLvl and GetPeakLvlName each scan from the end for the last row whose dependLvl is
 * strictly below the level. getPlayerFormatLvl combines them into a level label with an optional
 * name or icon markup. The per-row lookups fall back to null, an empty string or zero when nothing
 * is loaded.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;

namespace EVVONEX.Core
{
    public class PeakLvlTable
    {
        private const string peakLvlInfoPath = "peaklvlecont";

        private static List<CusProtobuf.PeakLvlECont> peakLvlInfoList;
        private static Action<bool> onFinish;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(peakLvlInfoPath);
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
            byte[] bytes = oj as byte[];
            CusProtobuf.PeakLvlECont_Assemble peakLvlECont_Assemble = Net.ProtobufTool.PDeserialize<CusProtobuf.PeakLvlECont_Assemble>(bytes);
            peakLvlInfoList = peakLvlECont_Assemble.peakLvlEContList;
            // onFinish is null-checked here, unlike most of the other tables.
            if (onFinish != null)
            {
                onFinish(true);
            }
        }

        public static CusProtobuf.PeakLvlECont GetPeakLvlConfigByID(int peakLvl)
        {
            if (peakLvlInfoList == null)
            {
                return null;
            }
            for (int i = 0; i < peakLvlInfoList.Count; i++)
            {
                CusProtobuf.PeakLvlECont data = peakLvlInfoList[i];
                // Matches on id, not on dependLvl; the first match wins.
                if (data.id == peakLvl)
                {
                    return data;
                }
            }
            return null;
        }

        public static List<CusProtobuf.PeakLvlECont> getPeakLvlPropEContList()
        {
            // Returns the live list, which is null until loaded.
            return peakLvlInfoList;
        }

        public static string GetPeakLvlIcon(int peakLvl)
        {
            string name = string.Empty;
            if (peakLvlInfoList != null)
            {
                for (int i = peakLvlInfoList.Count - 1; i >= 0; i--)
                {
                    // Picks the highest-index row with dependLvl strictly below peakLvl, which is
                    // the highest threshold only if rows ascend by dependLvl. With thresholds 100
                    // and 200, a level of 150 picks the first row, and a level of exactly 100
                    // matches nothing and gives an empty string.
                    if (peakLvl > peakLvlInfoList[i].dependLvl)
                    {
                        name = peakLvlInfoList[i].icon;
                        break;
                    }
                }
            }
            return name;
        }

        public static int GetPeakDecreaseLvl(int peakLvl)
        {
            int decreaseLvl = 0;
            if (peakLvlInfoList != null)
            {
                for (int i = peakLvlInfoList.Count - 1; i >= 0; i--)
                {
                    if (peakLvl > peakLvlInfoList[i].dependLvl)
                    {
                        // With decreaseLvl 100, a level of 150 is later shown as 50.
                        decreaseLvl = (int)peakLvlInfoList[i].decreaseLvl;
                        break;
                    }
                }
            }
            return decreaseLvl;
        }

        public static string GetPeakLvlName(int peakLvl)
        {
            string name = string.Empty;
            if (peakLvlInfoList != null)
            {
                for (int i = peakLvlInfoList.Count - 1; i >= 0; i--)
                {
                    if (peakLvl > peakLvlInfoList[i].dependLvl)
                    {
                        // Uses the same row choice as GetPeakLvlIcon, so the name and icon always
                        // come from one row.
                        name = TextTable.GetTextByID((int)peakLvlInfoList[i].text);
                        break;
                    }
                }
            }
            return name;
        }

        public static string getPlayerFormatLvl(int lvl, bool getTxt, bool getNum)
        {
            string ret_txt = string.Empty;
            string ret_num = string.Empty;
            // An empty icon, from no matching row or an empty icon field, sends the level down the
            // plain path.
            string xshrIcon = GetPeakLvlIcon(lvl);
            if (!string.IsNullOrEmpty(xshrIcon))
            {
                if (getTxt)
                {
                    // With getTxt the label carries the resolved name instead of icon markup.
                    ret_txt = GetPeakLvlName(lvl);
                }
                else
                {
                    string _str = string.Format("01#{0}#s", xshrIcon);
                    // Wraps the icon text in brackets with a three-digit, zero-padded count equal
                    // to its length plus four. For icon "ab", _str is "01#ab#s" (7 characters) and
                    // the result is "[011#01#ab#s]".
                    ret_txt = string.Format("[{0:D3}#{1}]", (_str.Length + 4), _str);
                }

                if (getNum)
                {
                    int decreaseLvl = GetPeakDecreaseLvl(lvl);
                    ret_num = (lvl - decreaseLvl).ToString();
                }
            }
            else
            {
                // Below every threshold getTxt is ignored, and with getNum false the result is an
                // empty string.
                if (getNum)
                {
                    ret_num = lvl.ToString();
                }
            }
            return ret_txt + ret_num;
        }
    }
}

/*
 * Loads the buff config table and answers per-buff queries, returning either the raw row for an id
 * or a BindArtEffectVO that describes the buff's lingering effect and the bone it attaches to.
 * Loading is a single request whose callback stores the rows and signals true, but only when the
 * payload is non-null.
 */
using CusProtobuf;
using EVVONEX.Net;
using System;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    /// <summary>
    /// Buff配置表
    /// </summary>
    public class BuffTable
    {
        private const string buffInfoPath = "buffecont";
        static List<BuffECont> buffInfoList;

        static Action<bool> onFinish;

       
        /// <summary>
        /// 载入Buff配置表数据
        /// </summary>
        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(buffInfoPath);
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

            BuffECont_Assemble config = ProtobufTool.PDeserialize<BuffECont_Assemble>(aa);
            buffInfoList = config.buffEContList;
            onFinish(true);
        }

        // 按ID获取Buff配置
        public static BuffECont GetBuffInfo(int buffID)
        {
            // Linear scan for the first matching id; unlike GetBuffFxInfoByID there is no guard
            // for an unloaded list.
            for (int i = 0; i < buffInfoList.Count; i++)
            {
                BuffECont anItem = buffInfoList[i];
                if (anItem.id == buffID)
                {
                    return anItem;
                }
            }
            return null;
        }

        public static BindArtEffectVO GetBuffFxInfoByID(int buffID)
        {
            if(buffInfoList == null)
            {
                // default(BindArtEffectVO) serves as the not-found result for both an unloaded
                // table and a missing id, so callers must treat that value as no effect.
                return default(BindArtEffectVO);
            }
            for (int i = 0; i < buffInfoList.Count; i++)
            {
                BuffECont anItem = buffInfoList[i];
                if (anItem.id == buffID)
                {
                    // The numeric lastFxBone and lastFx fields are cast to enums, and their member
                    // names become the bone and effect strings; a number with no matching member
                    // comes out as its digits.
                    String bone = ((DoBoundFxBindBoneStates)anItem.lastFxBone).ToString();
                    String lastFx = ((BuffEffectiveArt)anItem.lastFx).ToString();

                    // castTime is stamped with the current UnityEngine.Time.time at lookup, so
                    // each call builds a fresh record with zero delay and offsets and no owning
                    // skill.
                    BindArtEffectVO bafx = new BindArtEffectVO()
                    {
                        isFXForTarget = false,
                        destoryWhenSkillFinish = false,
                        parentBoneName = bone,
                        effectName = lastFx,
                        castTime = UnityEngine.Time.time,
                        delayTime = 0,
                        belongskillID = 0,
                        lastTime = 0,
                        offsetPos = UnityEngine.Vector3.zero,
                        offsetRot = UnityEngine.Vector3.zero,
                        followRotate = false

                    };
                    return bafx;
                }
            }
            return default(BindArtEffectVO);
        }


    }
}

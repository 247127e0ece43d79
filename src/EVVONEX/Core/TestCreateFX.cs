/*
 * Loads every effect listed in the res/fx/info folder one at a time and logs the ones that take
 * longer than 1.5 seconds. Start builds the list of names. CreateFx requests the effect at the
 * current index, and then either the load callback or the timeout in Update advances the index and
 * requests the next one. Once the index passes the end, OnEnd logs each name that timed out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using static EVVONEX.Core.CustomDebug;
using EVVONEX.Core;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 用来检测所有的特效是否能在1.5秒内成功读取
    /// </summary>
    public class TestCreateFX :MonoBehaviour
    {
        private int index;
        private List<string> allFxName;
        private List<string> errorFxList;

        private float StartTime;
        void Start()
        {
            index = 0;
            string dirPath = Application.dataPath + "/../res/fx/info/";
            string[] names = Directory.GetFiles(dirPath);

            List<string> fxFilePath = new List<string>();
            allFxName = new List<string>();
            errorFxList = new List<string>();

            //过滤掉  .manifest 这种文件
            foreach (var filePath in names)
            {
                if (!filePath.EndsWith(".manifest"))
                {
                    fxFilePath.Add(filePath);
                }
            }

            foreach(var path in fxFilePath)
            {
                string fxName = Path.GetFileNameWithoutExtension(path);
                // Drops the last seven characters of the name without extension: a 10-character
                // name keeps its first 3, and a name shorter than seven characters makes Substring
                // throw.
                fxName=fxName.Substring(0, fxName.Length-7);
                allFxName.Add(fxName);
            }

            CreateFx(0);
        }

        void CreateFx(int index)
        {
            if (index >= allFxName.Count)
            {
                OnEnd();
                return;
            }
            string resName = allFxName[index];
            Log.Invoke("CreateFX:"+resName);
            int requested = index;
            ResRequest rr = new ResRequest(resName, (n, go) => { if (requested == this.index) EffectGoLoaded(n, go); }, false);
            EffectResManager.Instance.RequestEffect(rr);
            StartTime = Time.time;
        }

        void EffectGoLoaded(string name, object go)
        {
            // A load that completes after the timeout has already skipped ahead is dropped by the
            // request callback, so only the effect currently loading advances index.
            index++;
            CreateFx(index);
        }

        void Update()
        {
            // StartTime is reset by each CreateFx call, so each effect gets 1.5 seconds from its
            // request; after that it is logged as failed and the next one is requested.
            if (Time.time - StartTime>1.5f)
            {
                //防止测试结束后 还进此update
                if (index >= allFxName.Count)
                {
                    return;
                }
                string resName = allFxName[index];
                errorFxList.Add(resName);
                index++;
                CreateFx(index);
            }
        }

        void OnEnd()
        {
            foreach(var item in errorFxList)
            {
                Log.Invoke("加载不出的特效:" + item);
            }
        }
    }
}

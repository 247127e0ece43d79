/*
 * Preloads one bundle of resources once and serves its assets by path. PreLoad stores the callback
 * and, if a bundle is already held, calls it at once; otherwise it starts the StartDown coroutine
 * on MainUpdate. StartDown tries the file sources in the order LoadResPolicy gives, reads the
 * bundle with WWW, and decrypts it with AES when all resources are encrypted. OnFinish loads every
 * asset in the bundle into a static dictionary and then calls the callback, even when no bundle
 * could be read. All state is static and shared across callers; Load returns null until the
 * dictionary holds the path.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// 预加载资源辅助类
/// 读取预加载资源包，需要时先解密
/// </summary>

namespace EVVONEX.Core
{
    public class ResourcesHelper
    {

        static EDownloadState currentState;

        static BaseDelegate onAllFinish;

        static Dictionary<string, Object> objDic;

        static AssetBundle theBundle;

        public static void PreLoad(BaseDelegate callback)
        {
            onAllFinish = callback;
            if (theBundle != null)
            {
                onAllFinish();
                return;
            }
            currentState = EDownloadState.wait;
            objDic = new Dictionary<string, Object>();
            // The dictionary is created fresh before the coroutine starts, so every Load misses
            // while loading runs.
            MainUpdate.Instance.StartCoroutine(StartDown());
        }
        static IEnumerator StartDown()
        {
            string url = PathManager.GetPreRes();
            //对url做特殊处理，得到经过md5处理后的文件路径
            string inputurl = Md5.ChangeFileNameToMd5(url, null, true);
            
            string versionkey = AES.NewVersionKey;

            int[] orders = LoadResPolicy.GetCurrentPolicyOrders();
            for (int i = 0; i < orders.Length; i++)
            {
                // Each pass resets the state to downloading and recomputes the file name and key,
                // because the DataPath branch changes both.
                currentState = EDownloadState.downloading;
                inputurl = Md5.ChangeFileNameToMd5(url, null, true);
                versionkey = AES.NewVersionKey;
                string wwwPath = null;

                EFileSources typeSources = (EFileSources)(byte)orders[i];
                // Sources that lack the file are skipped, and Web sources are skipped as well.
                if (!LoadResPolicy.IsResExist(typeSources, inputurl))
                {
                    continue;
                }
                switch (typeSources)
                {
                    case EFileSources.DataPath:
                        // The packaged copy uses the package version key both for its hashed file
                        // name and for decryption; the persistent copy keeps the new version key.
                        versionkey = AES.PackageVersionKey;
                        inputurl = Md5.ChangeFileNameToMd5(url, versionkey, true);
                        wwwPath = "jar:file://" + PathManager.DataPath + inputurl;
                        break;
                    case EFileSources.PersistentPath:
                        wwwPath = "file://" + PathManager.PersistentDataPath + inputurl;
                        break;
                    case EFileSources.Web:
                        continue;
                }

                WWW contant = new WWW(wwwPath);
                yield return contant;
                // A successful read ends the loop even if decryption or bundle creation then
                // yields no bundle; OnFinish is still called, with null, and later sources are not
                // tried.
                if ((contant.error == null || contant.error.Length == 0) && contant.isDone)
                {
                    AssetBundle bundle = null;
                    if(AES.NeedAES && AES.EncodeCode == AES.EncodeCodeType.AllRes)
                    {
                        byte[] afterDecode = null;
                        try
                        {
                            afterDecode = AES.AESDecrypt(url, contant.bytes, versionkey);
                        }
                        catch (System.Exception e)
                        {
                            // A decryption exception is logged and leaves afterDecode null, so no
                            // bundle is created from memory.
                            CustomDebug.LogError(e.Message);
                        }
                        AssetBundleCreateRequest abcr = afterDecode != null ? AssetBundle.LoadFromMemoryAsync(afterDecode) : null;
                        yield return abcr;
                        if(abcr!=null && abcr.assetBundle!=null && abcr.isDone)
                        {
                            bundle = abcr.assetBundle;
                        }
                    }
                    else
                    {
                        bundle = contant.assetBundle;
                    }
                    OnFinish(url, bundle);
                    currentState = EDownloadState.finish;
                }
                contant.Dispose();
                contant = null;
                if (currentState == EDownloadState.finish)
                {
                    break;
                }
            }
            // If no source gave a readable file, OnFinish still runs with a null bundle, so the
            // callback always fires.
            if (currentState != EDownloadState.finish)
            {
                currentState = EDownloadState.fail;
                OnFinish(url, null);
            }
        }

        static void OnFinish(string path,AssetBundle bundle)
        {
            // theBundle is replaced even with null, so after a failed preload a later PreLoad
            // tries again.
            theBundle = bundle;
            if(theBundle!=null)
            {                
                string[] allNames = theBundle.GetAllAssetNames();
                if (allNames != null)
                {
                    for (int i = 0; i < allNames.Length; i++)
                    {
                        string str = allNames[i];
                        Object oj = theBundle.LoadAsset(str);
                        // Keys drop the first 11 characters of each asset name and everything from
                        // its first dot, so the extension goes. A name with the same key as an
                        // earlier one keeps the earlier asset.
                        str = str.Substring(11, str.Length - 11);
                        str = str.Split('.')[0];
                        if(!objDic.ContainsKey(str))
                        {
                            objDic.Add(str, oj);
                        }
                    }
                }
            }
            onAllFinish();
        }

        public static Object Load(string path)
        {
            // The query is lowercased to match keys built from the bundle's asset names; a present
            // key holding a null asset is logged and null is returned.
            path = path.ToLower();
            if (objDic != null && objDic.ContainsKey(path))
            {
                Object res = objDic[path];
                if(res!=null)
                {
                    return res;
                }
                CustomDebug.Log("Resources资源"+path+"为空");
                
            }
            return null;
        }
    }
}

/*
 * Loads one asset bundle by trying the sources listed in the current load policy, in order, until
 * one succeeds. Each pass picks a location: the packaged data path, the persistent path, or the
 * web server. A missing local copy is redirected to the web when the server lists the file.
 * Fetched bytes are decrypted when all resources are encrypted, and the bundle is passed to
 * loadedFinish. A successful web download is also written to local storage and registered as
 * present under the persistent path. If no source succeeds, the state becomes fail and
 * loadedFinish receives null.
 */
using System.Collections;
using UnityEngine;
using EVVONEX.Core;
namespace EVVONEX
{
    public class AssetBundleLoadHelper : LoadHelper
    {
        public AssetBundleLoadHelper(string url, LoadResFinishDelegate finish) : base(url, finish)
        {

        }
        /// <summary>
        /// 资源加载
        /// </summary>
        /// <returns></returns>
        public override IEnumerator StartDown()
        {
            // These two values are recomputed at the top of every pass, because the DataPath case
            // below swaps both for the package key.
            string inputurl = Md5.ChangeFileNameToMd5(url);

            string versionkey = AES.NewVersionKey;
            // The order array decides which source is tried first; each entry is cast through byte
            // to an EFileSources value.
            int[] orders = LoadResPolicy.GetCurrentPolicyOrders();
            for (int i = 0; i < orders.Length; i++)
            {
                currentState = EDownloadState.downloading;
                inputurl = Md5.ChangeFileNameToMd5(url);
                versionkey = AES.NewVersionKey;
                string wwwPath = null;
                EFileSources typeSources = (EFileSources)(byte)orders[i];
                // A source without the file falls back to the web only if the server lists it;
                // otherwise this pass is skipped.
                if (!LoadResPolicy.IsResExist(typeSources, inputurl))
                {
                    if (!LoadResPolicy.IsResOpOnServer(inputurl))
                    {
                        continue;
                    }
                    else
                    {
                        if (typeSources != EFileSources.Web)
                        {
                            typeSources = EFileSources.Web;
                        }
                    }
                }
                // A source chosen as Web directly still needs the server to list the file.
                if (typeSources == EFileSources.Web && !LoadResPolicy.IsResOpOnServer(inputurl))
                {
                    continue;
                }
                switch (typeSources)
                {
                    case EFileSources.DataPath:
                        {
                            // Packaged files are named with the package version key, so both the
                            // key used for decryption and the hashed name change here.
                            versionkey = AES.PackageVersionKey;
                            inputurl = Md5.ChangeFileNameToMd5(url, versionkey);
                            wwwPath = "jar:file://" + PathManager.DataPath + inputurl;
                        }
                        break;
                    case EFileSources.PersistentPath:
                        {
                            wwwPath = "file://" + PathManager.PersistentDataPath + inputurl;
                        }
                        break;
                    case EFileSources.Web:
                        {
                            wwwPath = PathManager.WebPath + inputurl;
                        }
                        break;
                }
                WWW contant = new WWW(wwwPath);
                yield return contant;

                // An empty error string counts as success, just like a null one.
                bool hasError = contant.error != null && contant.error.Length > 0;
                if (!hasError && contant.isDone)
                {

                    AssetBundle bundle = null;
                    if (AES.NeedAES && AES.EncodeCode == AES.EncodeCodeType.AllRes)
                    {

                        byte[] afterDecode = null;
                        try
                        {
                            // Decryption is keyed by the raw url and the version key picked for
                            // this source; an exception is only logged and leaves afterDecode
                            // null.
                            afterDecode = AES.AESDecrypt(url, contant.bytes, versionkey);
                        }
                        catch (System.Exception e)
                        {
                            Debug.LogError(e.Message);
                        }
                        // With no decrypted bytes, abcr is null, the yield only waits a frame, and
                        // bundle stays null.
                        AssetBundleCreateRequest abcr = afterDecode != null ? AssetBundle.LoadFromMemoryAsync(afterDecode) : null;
                        yield return abcr;

                        if (abcr != null && abcr.assetBundle != null && abcr.isDone)
                        {
                            bundle = abcr.assetBundle;


                        }

                    }
                    else
                    {
                        bundle = contant.assetBundle;
                    }

                    // This runs whenever the fetch succeeded, so a failed decryption still reports
                    // a null bundle here, marks finish and stops the loop.
                    if (loadedFinish != null)
                    {
                        loadedFinish(url, bundle);

                    }
                    currentState = EDownloadState.finish;
                    //下载完立即保存
                    if (typeSources == EFileSources.Web)
                    {
                        // Raw fetched bytes are saved under the hashed name, unchanged by the
                        // decryption above.
                        SaveTool.WriteFileToLocal(contant.bytes, inputurl, false);
                        //文件名为md5之后的字符串
                        LoadResPolicy.AddPersistentPathToLocalInfo(inputurl, false);

                    }

                }

                // The request is disposed on both success and failure before the next source is
                // tried.
                contant.Dispose();
                contant = null;

                if (currentState == EDownloadState.finish) break;

            }


            if (currentState != EDownloadState.finish)
            {
                currentState = EDownloadState.fail;
                if (loadedFinish != null)
                {
                    loadedFinish(url, null);
                }
            }
        }


    }
}

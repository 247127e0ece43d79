/*
 * Defines the load jobs that LoadController queues and polls. Each LoadHelper carries a URL, a
 * completion callback and a currentState that starts at wait; its StartDown coroutine moves it to
 * downloading and then to finish or fail, which is the signal the controller uses to free a
 * concurrency slot. ResServerLoadHelper fetches a file from the web path and saves it locally,
 * while TextAssetLoadHelper tries each source in policy order and decrypts the bytes.
 * TextAssetLoadContentHelper is a standalone downloader with no state, run directly by the
 * controller.
 */
using UnityEngine;
using System.Collections;

namespace EVVONEX.Core
{
    public class LoadHelper
    {
        /// <summary>
        /// Read by LoadController each frame; the helper is removed from its list once this becomes
        /// finish or fail.
        /// </summary>
        public EDownloadState currentState;
        protected LoadResFinishDelegate loadedFinish;
        protected string url;

        public LoadHelper(string url, LoadResFinishDelegate finish)
        {
            this.url = url;
            currentState = EDownloadState.wait;
            loadedFinish = finish;
        }

        public string Name
        {
            get
            {
                return url;
            }
        }


        /// <summary>
        /// Subclasses override this; the base yields once and leaves currentState at wait.
        /// </summary>
        public virtual IEnumerator StartDown()
        {
            yield return 0;
        }
    }

    public class ResServerLoadHelper : LoadHelper
    {
        bool bHotDown;
        public ResServerLoadHelper(string url, LoadResFinishDelegate finish, bool bHotDown = false)
            :base(url, finish)
        {
            this.bHotDown = bHotDown;
        }

        /// <summary>
        /// The callback receives true or false for success; on success currentState is set to
        /// finish before the bytes are written locally and the callback runs.
        /// </summary>
        public override IEnumerator StartDown()
        {
            currentState = EDownloadState.downloading;
            string wwwPath = PathManager.WebPath + url;
            WWW contant = new WWW(wwwPath);

            yield return contant;

            if (contant.error != null && contant.error.Length > 0)
            {
                CustomDebug.LogWarning("Error:" + contant.error + "(" + wwwPath + ")");
                if (loadedFinish != null)
                {
                    loadedFinish(url, false);
                }
                currentState = EDownloadState.fail;
            }
            else if (contant.isDone)
            {
                currentState = EDownloadState.finish;
                //写本地
                SaveTool.WriteFileToLocal(contant.bytes, url, bHotDown);
                if (loadedFinish != null)
                {
                    loadedFinish(url, true);
                }
            }
            contant.Dispose();
            contant = null;
        }
    }
    
    /// <summary>
    /// Has no currentState, so it cannot sit in the LoadController lists; the caller runs StartDown
    /// directly.
    /// </summary>
    public class TextAssetLoadContentHelper
    {
        protected LoadResFinishDelegate loadedFinish;
        protected string url;

        public TextAssetLoadContentHelper(string url, LoadResFinishDelegate finish)
        {
            this.url = url;
            loadedFinish = finish;
        }

        public string Name
        {
            get
            {
                return url;
            }
        }

        /// <summary>
        /// The callback gets the raw bytes on success or null on error; the URL is used as given,
        /// with no hashing or base path, and nothing is decrypted or cached.
        /// </summary>
        public IEnumerator StartDown()
        {
            WWW contant = new WWW(url);
            yield return contant;

            if (contant.error != null && contant.error.Length > 0)
            {
                CustomDebug.LogWarning("Error:" + contant.error + "(" + url + ")");
                if (loadedFinish != null)
                {
                    loadedFinish(url, null);
                }
            }
            else if (contant.isDone && loadedFinish != null)
            {
                loadedFinish(url, contant.bytes);
            }
            contant.Dispose();
            contant = null;
        }
    }

    public class TextAssetLoadHelper : LoadHelper
    {
         public TextAssetLoadHelper(string url, LoadResFinishDelegate finish)
            : base(url, finish)
        {
        }

        /// <summary>
        /// Tries each source from the policy order until one succeeds, resetting currentState to
        /// downloading at each attempt; unlike the synchronous loaders, the Web source is used
        /// here.
        /// </summary>
        public override IEnumerator StartDown()
        {

            string inputurl = Md5.ChangeFileNameToMd5(url);
            string versionkey = AES.NewVersionKey;
            int[] orders = LoadResPolicy.GetCurrentPolicyOrders();
            for (int i = 0; i < orders.Length; i++)
            {
                currentState = EDownloadState.downloading;
                inputurl = Md5.ChangeFileNameToMd5(url);
                versionkey = AES.NewVersionKey;
                string wwwPath = null;
                EFileSources typeSources = (EFileSources)orders[i];

                // Sources that lack the file are skipped without any request.
                if (!LoadResPolicy.IsResExist(typeSources, inputurl))
                {
                    continue;
                }

                switch (typeSources)
                {
                    case EFileSources.DataPath:
                        // Packaged files use the package key for both the hashed name and
                        // decryption.
                        versionkey = AES.PackageVersionKey;
                        inputurl = Md5.ChangeFileNameToMd5(url, versionkey);
                        wwwPath = "jar:file://" + PathManager.DataPath + inputurl;
                        break;
                    case EFileSources.PersistentPath:
                        wwwPath = "file://" + PathManager.PersistentDataPath + inputurl;
                        break;
                    case EFileSources.Web:
                        wwwPath = PathManager.WebPath + inputurl;
                        break;
                }

                WWW contant = new WWW(wwwPath);

                yield return contant;
                
                if (contant.error != null && contant.error.Length > 0)
                {
                    // Only the last source's error is logged; earlier failures just move on to the
                    // next source.
                    if (i == orders.Length - 1)
                    {
                        CustomDebug.LogError("Error:" + contant.error + "(" + wwwPath + ")\n(" + url + ")");
                    }
                }
                else if (contant.isDone)
                {
                    if (loadedFinish != null)
                    {
                        byte[] decrtpyDatas = null;
                        // A decryption exception is logged and the callback receives null, yet
                        // currentState still becomes finish, so the fallback below does not call
                        // the callback a second time.
                        try
                        {
                            decrtpyDatas = AES.AESDecrypt(url, contant.bytes, versionkey);
                        }
                        catch (System.Exception e)
                        {
                            CustomDebug.LogError(e.Message);
                        }
                        loadedFinish(url, decrtpyDatas);
                    }

                    currentState = EDownloadState.finish;
                    //写本地
                    if (typeSources == EFileSources.Web)
                    {
                        // The still-encrypted web bytes are cached under the hashed name, after
                        // the callback has already run.
                        SaveTool.WriteFileToLocal(contant.bytes, inputurl);
                    }
                }
                contant.Dispose();
                contant = null;
                // Success ends the loop so later sources are not tried.
                if (currentState == EDownloadState.finish)
                {
                    break;
                }
            }

            // Reached when every source was missing or failed; the callback then receives null
            // exactly once.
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

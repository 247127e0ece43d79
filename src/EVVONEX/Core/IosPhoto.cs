/*
 * Opens the camera or album through native entry points linked into the iOS build, and reads a
 * file from the app's persistent data folder, passing its bytes to a callback. GetPhoto keeps the
 * sign and callback in fields and runs HttpGetTexture on MainUpdate's coroutine runner. That
 * coroutine reads the fields once the request completes, so a later GetPhoto call replaces them
 * for any request still pending.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Runtime.InteropServices;
using SLua;
using UnityEngine.Networking; 

namespace EVVONEX.Core
{
    public class IosPhoto : MonoBehaviour
    {

        private static IosPhoto instance;
        public static IosPhoto Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new IosPhoto();
                }
                return instance;
            }
        }

        [DllImport("__Internal", EntryPoint = "IOS_OpenCamera")]
        public static extern void IOS_OpenCamera();

        [DllImport("__Internal", EntryPoint = "IOS_OpenAlbum")]
        public static extern void IOS_OpenAlbum();

        #region 下载图片
        private int sign;
        private Action<int, ByteArray> callBack;
        /// <summary>
        /// 获取指定文件
        /// </summary>
        public void GetPhoto(string fileName,int sign, Action<int, ByteArray> callBack)
        {
            this.sign = sign;
            this.callBack = callBack;
            // fileName is relative, e.g. "a.png" becomes a file URL to persistentDataPath plus "/a.png".
            string url = "file://" + Application.persistentDataPath + "/" + fileName;
            MainUpdate.Instance.StartCoroutine(HttpGetTexture(url));
        }

        IEnumerator HttpGetTexture(string url)
        {
            using (UnityWebRequest req = UnityWebRequest.GetTexture(url))
            {
                yield return req.Send();
                // The callback gets the downloaded bytes once the request completes, and the using
                // block disposes the request after the callback returns.
                if (callBack != null)
                {
                    ByteArray bytes = new ByteArray(req.downloadHandler.data);
                    callBack(sign, bytes);
                }
            }
        }
        #endregion
    }
}

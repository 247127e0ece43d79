/*
 * Calls the OpenGallery and TakePhoto methods of the current Unity Android activity, and loads an
 * image file from a local path, passing its bytes to a callback supplied by the caller. GetPhoto
 * stores the sign and callback in shared fields and starts LoadImage on MainUpdate's coroutine
 * runner. The coroutine reads those fields only after the load finishes, so a second GetPhoto
 * before then replaces the pending sign and callback.
 */
using UnityEngine;
using System.Collections;
using System;
using SLua;

namespace EVVONEX.Core
{
	public class AndroidPhoto  {

		private static AndroidPhoto instance;
		public static AndroidPhoto Instance
		{
			get{
				if (instance == null) {
					instance = new AndroidPhoto ();
				}
				return instance;
			}
		}
        
		public void OpenGallery()
		{
			AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("OpenGallery");
		}

		public void OpenCamera()
		{
			AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("TakePhoto");
		}

        private int sign;
        private Action<int, ByteArray> callBack;
        public void GetPhoto(string imagePath,int sign,Action<int, ByteArray> callBack)
        {
            // A null or empty path returns before the stored sign and callback change, so no load
            // starts and no callback fires.
            if (string.IsNullOrEmpty(imagePath))
            {
                return;
            }
            this.sign = sign;
            this.callBack = callBack;
            MainUpdate.Instance.StartCoroutine(LoadImage(imagePath));
        }

        IEnumerator LoadImage(string imagePath)
        {
            
            WWW tex = new WWW("file://" + imagePath);

            yield return tex;
            if (tex.error == null)
            {
                if (callBack != null)
                {
                    ByteArray bytes = new ByteArray(tex.bytes);
                    callBack(sign,bytes);
                }
            }
            else
            {
                CustomDebug.LogError("AndroidPhoto LoadImage Error:" + tex.error);
            }
        }
    }
}

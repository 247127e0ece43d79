/*
 * Wraps calls from Unity into the Android activity and sends signed form requests over HTTP. Each
 * native helper gets the current activity from com.unity3d.player.UnityPlayer and invokes a Java
 * method by name. Most getters start from a hard-coded default and keep it when a caught exception
 * stops the Java call. RequestURL runs IRequestURL as a coroutine on MainUpdate.Instance.
 * IRequestURL posts the name/value pairs and signs them with GetSignature, which hashes them
 * through Md5.GetResInfoMd5.
 */
using UnityEngine;
using System.Collections;

namespace EVVONEX.Core
{
    public class NativeInterfaceHelp 
    {
        /// <summary>
        /// Always returns true, so every getter below that checks it takes the Java branch.
        /// </summary>
        public static bool IsSupportSDK()
        {
            return true;
        }

        /// <summary>
        /// Returns true only for an exact, case-sensitive match with "Android"; for example
        /// "android" gives false.
        /// </summary>
        public static bool CheckRunPlatform(string platform)
        {
            string value = "Android";
            if (platform == value)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Invokes the named Java method with args as its single string argument, or "" when none
        /// is given. Every exception, such as a missing method or running off Android, is caught
        /// and ignored, so the call then does nothing.
        /// </summary>
        public static void CallNative(string method, string args = "")
        {
            try
            {
                AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject obj = (AndroidJavaObject)jclass.GetStatic<AndroidJavaObject>("currentActivity");
                obj.Call(method, new object[] { args });
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Returns the string from the activity's ExtendFunc. Unlike GetPlatform and GetChannel
        /// there is no try/catch, so an exception from the Java call reaches the caller.
        /// </summary>
        public static string CallNativeExtendFunc(string args)
        {
            string ret = string.Empty;
            if(IsSupportSDK())
            {
                AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject obj = (AndroidJavaObject)jclass.GetStatic<AndroidJavaObject>("currentActivity");
                ret = obj.Call<string>("ExtendFunc", args);
            }
            return ret;
        }
        public static string GetPackageName()
        {
            // Because IsSupportSDK returns true, this initial value is replaced by the result of
            // getPackageName; an exception from that call is not caught.
            string ret = "com.example.game";
            if (IsSupportSDK())
            {
                AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject obj = (AndroidJavaObject)jclass.GetStatic<AndroidJavaObject>("currentActivity");
                ret = obj.Call<string>("getPackageName");
            }
            return ret;
        }

        /// <summary>
        /// Follows the same pattern as GetPackageName but reads getGamePkg, with no try/catch
        /// around the Java call.
        /// </summary>
        public static string GetGamePkg()
        {
            string ret = "tssy";
            if (IsSupportSDK())
            {
                AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject obj = (AndroidJavaObject)jclass.GetStatic<AndroidJavaObject>("currentActivity");
                ret = obj.Call<string>("getGamePkg");
            }
            return ret;
        }

        public static string GetPlatform()
        {
            // Returned when the getPlatformId call throws, because the catch leaves ret unchanged.
            string ret = "9187";
            if (IsSupportSDK())
            {
                try
                {
                    AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                    AndroidJavaObject obj = (AndroidJavaObject)jclass.GetStatic<AndroidJavaObject>("currentActivity");
                    ret = obj.Call<string>("getPlatformId");
                }
                catch (System.Exception)
                {
                }
            }
            return ret;
        }

        public static string GetChannel()
        {
            // Stays the result if getChannelId throws.
            string ret = "250";
            if (IsSupportSDK())
            {
                try
                {
                    AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                    AndroidJavaObject obj = (AndroidJavaObject)jclass.GetStatic<AndroidJavaObject>("currentActivity");
                    ret = obj.Call<string>("getChannelId");
                }
                catch (System.Exception)
                {
                }
            }
            return ret;
        }

        /// <summary>
        /// Always reports true without asking the platform.
        /// </summary>
        public static bool CheckRecordPermission()
        {
            bool bRet = true;
            return bRet;
        }



        public static float GetScreenBrightness()
        {
            // Returned when the Java call fails; otherwise the result is whatever
            // GetScreenBrightnessN returns, with no clamping here.
            float brightness = 1.0f;

            try
            {
                AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject obj = (AndroidJavaObject)jclass.GetStatic<AndroidJavaObject>("currentActivity");
                brightness = obj.Call<float>("GetScreenBrightnessN");
            }
            catch (System.Exception)
            { }
            return brightness;

        }

        /// <summary>
        /// Passes brightness unchanged to SetScreenBrightnessN and ignores any failure.
        /// </summary>
        public static void SetScreenBrightness(float brightness)
        {
            try
            {
                AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject obj = (AndroidJavaObject)jclass.GetStatic<AndroidJavaObject>("currentActivity");
                obj.Call("SetScreenBrightnessN", brightness);
            }
            catch (System.Exception)
            { }
        }

        public static string GetPkgConfigString(string configName)
        {
            // Returned when the Java call throws, so a failure looks the same as an empty config
            // value.
            string value = string.Empty;
            try
            {
                AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject obj = (AndroidJavaObject)jclass.GetStatic<AndroidJavaObject>("currentActivity");
                value = obj.Call<string>("GetPkgConfigString", configName);
            }
            catch (System.Exception)
            { }
            return value;
        }

        public static bool IsReview()
        {
            bool ret = false;
            return ret;
        }

        /// <summary>
        /// Returns at once; callback runs later, and only if the request completes without error.
        /// </summary>
        public static void RequestURL(string address, string[] param, System.Action<string> callback)
        {
            MainUpdate.Instance.StartCoroutine(IRequestURL(address,param,callback));
        }

        /// <summary>
        /// param holds alternating entries: a name at each even index, followed by its value.
        /// </summary>
        static IEnumerator IRequestURL(string address, string[] param, System.Action<string> callback)
        {
            System.Collections.Generic.Dictionary<string, string> dic = new   System.Collections.Generic.Dictionary<string, string>();
            WWWForm wf = new WWWForm();
            System.Text.StringBuilder logSb = new System.Text.StringBuilder();
            // An odd-length param makes param[i + 1] go out of range on the last step, which
            // throws.
            for (int i = 0; i < param.Length; i += 2)
            {
                string name = param[i];
                string value = param[i + 1];
                wf.AddField(name, value, System.Text.Encoding.UTF8);
                // The "content" field is still posted but left out of both the log line and the
                // signature dictionary.
                if (name != "content")
                {
                    logSb.Append(name);
                    logSb.Append("=");
                    logSb.Append(value);
                    // Adds a separator unless this is the last pair; for {"a","1","b","2"} the log
                    // reads a=1&b=2.
                    if (i < param.Length - 2)
                    {
                        logSb.Append("&");
                    }
                    // Dictionary.Add throws on a repeated name, so each name other than "content"
                    // must appear once.
                    dic.Add(name, value);
                }
            }
            // sign is added after the loop, so it never feeds into its own signature.
            string sign = GetSignature(dic);
            wf.AddField("sign", sign, System.Text.Encoding.UTF8);
            CustomDebug.Log(string.Format("RequestURL:{0}/?{1}&sign={2}", address, logSb.ToString(), sign));
            WWW wReq = new WWW(address, wf);
            yield return wReq;
            if (wReq.isDone)
            {
                // On error only a log is written and callback is skipped.
                if (wReq.error!=null)
                {
                    CustomDebug.LogError(string.Format("RequestURL:{0}/?{1}&sign={2}  请求错误: {3}", address, logSb.ToString(), sign, wReq.error));
                }
                else
                {
                    // Decodes the raw response bytes as UTF-8.
                    string text = System.Text.Encoding.UTF8.GetString(wReq.bytes);
                    if (callback!=null)
                    {
                        callback(text);
                    }
                }
            }
            // Runs after both the success and the error branch, releasing the request.
            wReq.Dispose();
            wReq = null;
        }

        /// <summary>
        /// Sorts the keys with the default string comparer, then writes each key followed directly
        /// by its value, with &amp; between entries and no =, and hashes that string. Example:
        /// {b:2, a:1} becomes "a1&amp;b2" before hashing.
        /// </summary>
        public static string GetSignature(System.Collections.Generic.Dictionary<string,string> argDic)
        {
            System.Collections.Generic.List<string> keysSort = new System.Collections.Generic.List<string>(argDic.Keys);
            keysSort.Sort();
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            for (int i = 0, Len = keysSort.Count; i < Len; i++)
            {
                if (i > 0)
                    result.Append("&");
                string key = keysSort[i];
                result.Append(key);
                result.Append(argDic[key]);
            }
            return Md5.GetResInfoMd5(result.ToString());
        }

    }
}

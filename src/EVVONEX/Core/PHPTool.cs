using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    /// <summary>
    /// Lua's way to the PHP server: a signed POST to PathManager.DKMPHPPort, like the analytics and
    /// version posts. The reply text (null on error) comes back as ENotificationInfo.PhpResponse,
    /// which the scripts listen on with RegistEventListener.
    /// </summary>
    [SLua.CustomLuaClass]
    public class PHPTool
    {
        /// <summary>
        /// Posts method plus the fields keys[i] = values[i], signed over all of them.
        /// </summary>
        public static void Post(string method, string[] keys, string[] values)
        {
            MainUpdate.Instance.StartCoroutine(StartPost(method, keys, values));
        }

        static IEnumerator StartPost(string method, string[] keys, string[] values)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            WWWForm wf = new WWWForm();
            wf.AddField("method", method, System.Text.Encoding.UTF8);
            dic.Add("method", method);
            int count = (keys == null || values == null) ? 0 : System.Math.Min(keys.Length, values.Length);
            for (int i = 0; i < count; i++)
            {
                wf.AddField(keys[i], values[i], System.Text.Encoding.UTF8);
                dic[keys[i]] = values[i];
            }
            string sign = NativeInterfaceHelp.GetSignature(dic);
            wf.AddField("sign", sign, System.Text.Encoding.UTF8);
            WWW www = new WWW(PathManager.DKMPHPPort, wf);
            yield return www;
            string text = null;
            if (www.error != null)
            {
                CustomDebug.LogError("PHPTool " + method + " error:" + www.error);
            }
            else
            {
                text = www.text;
            }
            www.Dispose();
            NotificationManager.Instance.PostNotification(ENotificationInfo.PhpResponse, text);
        }
    }
}

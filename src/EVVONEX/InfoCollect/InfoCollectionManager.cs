/*
 * Posts analytics data over HTTP in coroutines run on MainUpdate. Scene resource info goes as a
 * plain form. Event points go as a form plus a signature computed over the same fields. Each send
 * logs the reply, or for event points the error, once the request finishes, and the callers do not
 * wait for it.
 */
using EVVONEX.Core;
using EVVONEX.Net;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

namespace EVVONEX.InfoCollect
{

    public class InfoCollectionManager
    {
        private static InfoCollectionManager _instance;
        const string infoAddress = "127.0.0.1:8080";
        public static InfoCollectionManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new InfoCollectionManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Starts the upload and returns at once; MainUpdate.Instance must exist to run the
        /// coroutine.
        /// </summary>
        public void SendSceneInfo(InfoCollectSceneVO icvo)
        {
            MainUpdate.Instance.StartCoroutine(StartSend(icvo));
        }

        public void SendPointInfo(string pointType)
        {
            MainUpdate.Instance.StartCoroutine(StartSendPointInfo(pointType));
        }

        /// <summary>
        /// Sends the six resource fields as UTF-8 form fields. The reply text is logged without
        /// checking for an error.
        /// </summary>
        IEnumerator StartSend(InfoCollectSceneVO icvo)
        {
            WWWForm wf = new WWWForm();
            wf.AddField("resname", icvo.resname, System.Text.Encoding.UTF8);
            wf.AddField("restype", icvo.restype, System.Text.Encoding.UTF8);
            wf.AddField("resbelong", icvo.resbelong, System.Text.Encoding.UTF8);
            wf.AddField("resscene", icvo.resscene, System.Text.Encoding.UTF8);
            wf.AddField("resdup", icvo.resdup, System.Text.Encoding.UTF8);
            wf.AddField("resversion", icvo.resversion, System.Text.Encoding.UTF8);
            WWW serverAd = new WWW(infoAddress, wf);
            yield return serverAd;
            if (serverAd.isDone)
            {
                CustomDebug.Log(serverAd.text);
            }
        }

        /// <summary>
        /// Each field goes both into the form and into dic, which holds only what gets signed. The
        /// sign field is added afterwards and is not itself part of the signature.
        /// </summary>
        IEnumerator StartSendPointInfo(string pointType)
        {
            CustomDebug.Log("StartSendPointInfo:" + pointType);
            Dictionary<string, string> dic = new Dictionary<string, string>();
            WWWForm wf = new WWWForm();

            wf.AddField("method", "UserLog.index", System.Text.Encoding.UTF8);
            dic.Add("method", "UserLog.index");
            wf.AddField("type", pointType, System.Text.Encoding.UTF8);
            dic.Add("type", pointType);
            // GetDeviceIDInfo and GetGamePkg are each called twice, once for the form and once for
            // the signed set, so the two copies match only if those calls return the same value
            // each time.
            wf.AddField("uuid", Consult.GetDeviceIDInfo(), System.Text.Encoding.UTF8);
            dic.Add("uuid", Consult.GetDeviceIDInfo());
            // One reading for the form and the sign, so that the server finds the same logTime.
            string logTime = "" + Help.GetCurrentTimeStamp();
            wf.AddField("logTime", logTime, System.Text.Encoding.UTF8);

            dic.Add("logTime", logTime);
            wf.AddField("gamePkg", NativeInterfaceHelp.GetGamePkg(), System.Text.Encoding.UTF8);
            dic.Add("gamePkg", NativeInterfaceHelp.GetGamePkg());

            string sign = NativeInterfaceHelp.GetSignature(dic);
            wf.AddField("sign", sign, System.Text.Encoding.UTF8);
            WWW serverAd = new WWW(PathManager.DKMPHPPort, wf);
            // Resumes once the request has completed; the error field then decides which line is
            // logged.
            yield return serverAd;
            if (serverAd.isDone)
            {
                if (serverAd.error != null)
                {
                    CustomDebug.LogError("sendPointInfo error:" + serverAd.error);
                }
                else
                {
                    CustomDebug.Log("sendPointInfo result:" + serverAd.text);
                }

            }
        }

    }
}

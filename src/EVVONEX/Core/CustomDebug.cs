/*
 * Routes Unity log messages to Consult for upload and to an optional LogCallBack viewer. Log,
 * LogWarning and LogError default to Unity's Debug methods but can be reassigned.
 */
using System;
using UnityEngine;
namespace EVVONEX.Core
{
    /// <summary>
    /// 自定义debug类，与系统自带debug类一样
    /// 插入不同信息，并记录日志
    /// </summary>
    public class CustomDebug
    {
        static public Action<object> Log = Debug.Log;
        static public Action<object> LogWarning = Debug.LogWarning;
        static public Action<object> LogError = Debug.LogError;
        static public Action<int, string> LogCallBack;

        /// <summary>
        /// Posts any log file left from a previous run, then resets the start time and error flag.
        /// Each call subscribes both handlers again.
        /// </summary>
        public static void Init()
        {

            Consult.TrySendToServer();
            Consult.startTime = Time.time;
            Consult.GotError = false;
            Application.logMessageReceived += OnGetLog;
            Application.logMessageReceived += OnGetLogToView;
        }

        static void OnGetLog(string logString,
                             string stackTrace,
                             LogType type)
        {
            Consult.AddNetString(logString, stackTrace, type);
        }

        static void OnGetLogToView(string logString, string stackTrace, LogType type)
        {
            if (LogCallBack != null)
            {
                // Message and stack trace are joined by a newline, and the log type is passed as
                // its integer value.
                string theWatherString = string.Format("{0}\n{1}", logString, stackTrace);
                LogCallBack((int)type, theWatherString);
            }
        }
    }
}

/*
 * Collects error, exception and assert log entries in memory, writes them to a log file and posts
 * that file to a server along with device and session details. AddNetString fills a queue of at
 * most four text blocks that rotates once a block passes 2000 characters, so the oldest text is
 * dropped. SendToServer appends the queued text to the file and starts the post; TrySendToServer
 * only posts a file that is already there. The file is deleted only after a post succeeds, so
 * unsent text stays for the next attempt. PrintToLocal writes a separate local buffer over the
 * same path.
 */
using System.IO;
using System.Text;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using EVVONEX.Net;
using EVVONEX;

namespace EVVONEX.Core
{
    public class Consult
    {
        /// <summary>
        /// Bytes per megabyte (1024 × 1024). Integer division floors the result, so 157,286,400
        /// bytes becomes 150.
        /// </summary>
        static private uint MEMORY_DIVIDER = 1048576;
        /// <summary>
        /// Set by AddNetString when an entry is stored, and cleared by SendToServer.
        /// </summary>
        static public bool GotError { set; get; }
        /// <summary>
        /// Read once, when the class is first used; every file operation here uses this path.
        /// </summary>
        static string path = PathManager.LogPath;
        static StringBuilder localStringBuilder = null;
        static StringBuilder netStringBuilder;
        /// <summary>
        /// Time.time at CustomDebug.Init; GetRunningTime measures from this value.
        /// </summary>
        static public float startTime = 0;
        /// <summary>
        /// Builds the local log one line at a time. The builder is created on first use and dropped
        /// by PrintToLocal.
        /// </summary>
        static public void AddLocalString(string s)
        {
            if (localStringBuilder == null)
            {
                localStringBuilder = new StringBuilder();
                InitContent(localStringBuilder);
            }
            localStringBuilder.Append(s);
            localStringBuilder.Append("\n");
        }


        /// <summary>
        /// Only Error, Exception and Assert entries are kept. Each is written as a dashed line with
        /// the type, then the message, then the stack trace, each ending with a newline.
        /// </summary>
        static public void AddNetString(string logString, string stackTrace, LogType logType)
        {
            if (logType != LogType.Error &&
                logType != LogType.Exception &&
                logType != LogType.Assert)
            {
                return;
            }
            StringBuilder currentStringBuilder = GetInputStringBuilder();
            if (currentStringBuilder != null)
            {
                currentStringBuilder.Append("--------------------");
                currentStringBuilder.Append(logType.ToString());
                currentStringBuilder.Append("\n");
                currentStringBuilder.Append(logString);
                currentStringBuilder.Append("\n");

                if (logType == LogType.Error || logType == LogType.Exception || logType == LogType.Assert)
                {
                    GotError = true;
                    currentStringBuilder.Append(stackTrace);
                    currentStringBuilder.Append("\n");
                }
            }
        }

        /// <summary>
        /// 获取空的stringBuilder，用于填充数据
        /// </summary>
        /// <returns></returns>
        static private StringBuilder GetEmptyStringBuilder()
        {
            // The first call creates the queue with one block, and later calls add new blocks
            // until there are four. After that, the oldest block is taken from the front, emptied
            // and put at the back. The queue therefore keeps blocks in order of use, and the fifth
            // block's text replaces the first block's.
            if (stringQueue == null)
            {
                stringQueue = new Queue<StringBuilder>();
                StringBuilder emptySb = new StringBuilder();
                InitContent(emptySb);
                stringQueue.Enqueue(emptySb);
                return emptySb;
            }
            else
            {
                if (stringQueue.Count < maxBlock)
                {
                    StringBuilder emptySb = new StringBuilder();
                    stringQueue.Enqueue(emptySb);
                    return emptySb;
                }
                else
                {
                    StringBuilder emptySb = stringQueue.Dequeue();
                    emptySb.Remove(0, emptySb.Length);
                    stringQueue.Enqueue(emptySb);
                    return emptySb;
                }
            }
        }
        /// <summary>
        /// The length is checked before the next entry is written, so a block can pass 2000
        /// characters by one entry. A block at 1990 characters that gets a 500-character entry ends
        /// at 2490, and the following entry goes to a fresh block.
        /// </summary>
        static private StringBuilder GetInputStringBuilder()
        {
            if (netStringBuilder == null || netStringBuilder.Length > maxLength)
            {
                netStringBuilder = GetEmptyStringBuilder();
            }
            return netStringBuilder;
        }
        const int maxLength = 2000;
        const int maxBlock = 4;
        static public Queue<StringBuilder> stringQueue = null;

        /// <summary>
        /// File.CreateText replaces any file at path, so this overwrites queued error text written
        /// there earlier.
        /// </summary>
        static public void PrintToLocal()
        {
            if (localStringBuilder == null)
            {
                return;
            }

            EndContent(localStringBuilder);
            StreamWriter myStreamWriter = File.CreateText(path);
            string saveString = localStringBuilder.ToString();
            localStringBuilder = null;
            myStreamWriter.Write(saveString);
            myStreamWriter.Close();
        }

        static void InitContent(StringBuilder sb)
        {
        }

        static void EndContent(StringBuilder sb)
        {
        }

        /// <summary>
        /// Posts whatever file is already at path, without adding any queued text.
        /// </summary>
        static public void TrySendToServer()
        {
            if (File.Exists(path))
            {
                PostLog();
            }
        }
        /// <summary>
        /// Does nothing until the first error entry has created the queue. GotError is cleared as
        /// soon as the post starts, not when it finishes.
        /// </summary>
        static public void SendToServer()
        {
            if (stringQueue == null)
            {

                return;
            }

            SaveStringQueueToFile();
            PostLog();
            GotError = false;
        }

        /// <summary>
        /// The upload runs as a coroutine on MainUpdate's instance, and is skipped when
        /// NativeInterfaceHelp's check returns true.
        /// </summary>
        static private void PostLog()
        {
            if (NativeInterfaceHelp.IsReview())
            {
                return;
            }
            MainUpdate.Instance.StartCoroutine(PostInfo());
        }

        static public void WriteToFile(string content)
        {
            File.AppendAllText(path, content);
        }

        static public void RemoveLogFile()
        {
            File.Delete(path);
        }

        /// <summary>
        /// Drains every block, in queue order, into one string and appends it to the file. Dropping
        /// netStringBuilder makes the next entry start a new block, since the drained blocks are no
        /// longer in the queue.
        /// </summary>
        static private void SaveStringQueueToFile()
        {
            if (stringQueue != null)
            {
                StringBuilder sbb = new StringBuilder();
                int count = stringQueue.Count;
                for (int i = 0; i < count; i++)
                {
                    StringBuilder sb = stringQueue.Dequeue();
                    sbb.Append(sb.ToString());
                }
                netStringBuilder = null;
                WriteToFile(sbb.ToString());
            }
        }

        static private string GetFileContentForNet()
        {
            if (File.Exists(path))
            {
                string content = File.ReadAllText(path);
                return content;
            }
            return string.Empty;
        }

        /// <summary>
        /// Does nothing unless the file has content. Every key/value pair goes into the form. On
        /// success the response is logged and the file is deleted; on an error the file is kept for
        /// a later post.
        /// </summary>
        static private IEnumerator PostInfo()
        {
            string fileContent = GetFileContentForNet();
            if (!string.IsNullOrEmpty(fileContent))
            {
                WWWForm wwwf = new WWWForm();
                string[] rightArray = new string[]{
                "a_mem" ,GetTotalAllocatedMemeryInfo(),
                "content",fileContent,
                "ig_content","1",
                "is_lined",GetIsConnectToServer(),
                "last_con",GetLevelID(),
                "mem",GetDeviceMemeryInfo().ToString(),
                "method","BugLog.index",
                "net_status",GetNetState(),
                "re_mem",GetReservedMemeryInfo(),
                "role_add",GetPos(),
                "role_dbid",GetRoleID(),
                "run_time",GetRunningTime(),
                "system",GetDeviceSystemInfo(),
                "time",GetDateTime(),
                "uu_model",GetDeviceModelInfo(),
                "uuid",GetDeviceIDInfo(),
                "version",GetVersion()};
                // Every pair except content is also written as the key followed by its value, with
                // & between pairs, and the result is hashed into the sign field. The sign
                // therefore depends on this exact order of keys.
                StringBuilder forSignBuilder = new StringBuilder();
                for (int i = 0; i < rightArray.Length - 1; i += 2)
                {
                    string key = rightArray[i];
                    string value = rightArray[i + 1];
                    wwwf.AddField(key, value, Encoding.UTF8);
                    if (key != "content")
                    {
                        forSignBuilder.Append(key);
                        forSignBuilder.Append(value);
                        // No & follows the final pair. Because content is skipped along with its
                        // separator, the text reads a_mem then its value, then &ig_content1.
                        if (i != rightArray.Length - 2)
                        {
                            forSignBuilder.Append("&");
                        }
                    }
                }
                string sign = Md5.GetResInfoMd5(forSignBuilder.ToString());
                wwwf.AddField("sign", sign, Encoding.UTF8);
                WWW wReq = null;
                wReq = new WWW(PathManager.DKMPHPPort, wwwf);
                if (wReq != null)
                {
                    yield return wReq;
                    // Any error text counts as failure.
                    if (wReq.error != null && wReq.error.Length > 0)
                    {
                        CustomDebug.LogError(wReq.error);
                    }
                    else if (wReq.isDone)
                    {
                        string m_CacheText = Encoding.UTF8.GetString(wReq.bytes);
                        CustomDebug.Log(m_CacheText);
                        RemoveLogFile();
                    }
                    wReq.Dispose();
                    wReq = null;
                }
                else
                {
                    yield return 0;
                }
            }
            yield break;
        }

        static private string GetLogForNet()
        {
            if (stringQueue != null)
            {
                StringBuilder sbb = new StringBuilder();
                int count = stringQueue.Count;
                for (int i = 0; i < count; i++)
                {
                    StringBuilder sb = stringQueue.Dequeue();
                    sbb.Append(sb.ToString());
                }

                return sbb.ToString();
            }
            return string.Empty;
        }

        static public string GetDeviceModelInfo()
        {
            return SystemInfo.deviceModel;
        }

        static public string GetDeviceIDInfo()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        static public string GetDeviceSystemInfo()
        {
            return SystemInfo.operatingSystem;
        }

        static public int GetDeviceMemeryInfo()
        {
            return SystemInfo.systemMemorySize;
        }

        /// <summary>
        /// Profiler byte count converted to whole megabytes.
        /// </summary>
        static string GetReservedMemeryInfo()
        {
            uint a = UnityEngine.Profiling.Profiler.GetTotalReservedMemory();
            return (a / MEMORY_DIVIDER).ToString();
        }

        static public string GetTotalAllocatedMemeryInfo()
        {
            uint a = UnityEngine.Profiling.Profiler.GetTotalAllocatedMemory();
            return (a / MEMORY_DIVIDER).ToString();
        }

        /// <summary>
        /// Minutes since startTime with two decimals; 150 seconds gives 2.50.
        /// </summary>
        static string GetRunningTime()
        {
            float time = Time.time - startTime;
            time /= 60.0f;
            return time.ToString("f2");
        }

        static string GetLevelID()
        {
            return LevelManager.Instance.CurrentDupID.ToString();
        }

        /// <summary>
        /// Player position as x,y,z with two decimals each, or an empty string when there is no
        /// player.
        /// </summary>
        static string GetPos()
        {
            Actor theActor = ActorManager.Instance.Player;
            if (theActor != null)
            {

                Vector3 logPos = theActor.Pos;
                StringBuilder sb = new StringBuilder();
                sb.Append(logPos.x.ToString("f2"));
                sb.Append(",");
                sb.Append(logPos.y.ToString("f2"));
                sb.Append(",");
                sb.Append(logPos.z.ToString("f2"));
                return sb.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        static string GetRoleID()
        {
            return UserDataManager.Instance.DBID.ToString();
        }

        /// <summary>
        /// Returns a Chinese label for no network or for mobile network, or wifi.
        /// </summary>
        static string GetNetState()
        {
            if (!NetworkStateManager.Instance.IsNetworkAvailable())
            {
                return "无网络";
            }
            else
            {
                if (NetworkStateManager.Instance.IsNetworkWifi())
                {
                    return "wifi";
                }
                else
                {
                    return "移动网络";
                }
            }
        }

        /// <summary>
        /// Returns "0" when Config.version is null.
        /// </summary>
        static public string GetVersion()
        {
            if (Config.version == null)
            {
                return "0";
            }
            else
            {
                return Config.version;
            }
        }

        /// <summary>
        /// Returns Chinese yes or no, following NetworkManager's connection flag.
        /// </summary>
        static string GetIsConnectToServer()
        {
            if (NetworkManager.Instance.IsConnect)
            {
                return "是";
            }
            else
            {
                return "否";
            }
        }

        /// <summary>
        /// Local time on a 24-hour clock.
        /// </summary>
        static string GetDateTime()
        {
            return System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}

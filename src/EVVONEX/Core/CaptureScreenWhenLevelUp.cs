/*
 * For each level the player reaches, saves a screenshot and adds to three text logs: the function
 * ids open at that level, the task ids seen since the previous level-up, and the elapsed minutes.
 * Start creates the buffers, names the output folder and subscribes OnLevelUp to the level-up
 * notice. Update polls the task manager every frame to collect task ids. OnLevelUp writes one
 * record per level and starts the capture coroutine. The text logs reach disk only when the
 * application quits.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using CusProtobuf;
using static EVVONEX.Core.CustomDebug;
using System;
using System.IO;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    /// <summary>
    /// 用于在玩家升级的时候自动截图
    /// 并且记录 升级耗时 已经 已开启模块  任务生成
    /// 用于前后对比
    /// </summary>
    public class CaptureScreenWhenLevelUp:MonoBehaviour
    {
        private string path;
        private string dirName;

        /// <summary>
        /// 记录 各等级 开启模块
        /// </summary>
        private StringBuilder moduleOpenInfo;
        /// <summary>
        /// 记录 各等级 开启的任务
        /// </summary>
        private StringBuilder taskOpenInfo;
        /// <summary>
        /// 记录 各等级用的时间
        /// </summary>
        private StringBuilder lastTimeInfo;

        private List<int> acceptTaskList;
        private List<int> finishTaskList;
        private List<int> progressTaskList;

        /// <summary>
        /// 记录游戏开始时的时间
        /// </summary>
        private float startTime;
        /// <summary>
        /// Not set in Start, so it stays 0 until the first level-up, and the first relative time is
        /// measured from Time.time 0 rather than from startTime.
        /// </summary>
        private float lastTime;


        void Start()
        {
            startTime = Time.time;

            moduleOpenInfo = new StringBuilder();
            taskOpenInfo = new StringBuilder();
            lastTimeInfo = new StringBuilder();

            acceptTaskList = new List<int>(); 
            finishTaskList = new List<int>();
            progressTaskList = new List<int>();

            // Date drops the time of day, so every run on the same day gets the same folder, and
            // its files overwrite earlier ones of the same name; the text follows the current
            // culture, so the replacements below turn the separators it may contain into
            // underscores.
            dirName = DateTime.Now.Date.ToString();
            dirName = dirName.Replace('/', '_');
            dirName = dirName.Replace(' ', '_');
            dirName = dirName.Replace(':', '_');

            // The folder sits inside the parent of Application.dataPath.
            path = Application.dataPath + "/../" + dirName;
            NotificationManager.Instance.AddCommandListener(NoticeCommand.PlayerLevelUp, OnLevelUp, EListenerPriority.Low);
        }

        void OnLevelUp(string command)
        {
            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return;
            }

            // The stored level is taken as the level before the notice, and every record is
            // labelled with one more than it.
            int oldLevel = player.ActData.Level;
            int newLevel = oldLevel + 1;

            // The three text records are built synchronously in this call, while the screenshot
            // waits for the end of the frame.
            RecordOpenedModule(newLevel);
            RecordTask(newLevel);
            RecordPassTime(newLevel);

            StartCoroutine(CaptureByScreen(newLevel.ToString()));
        }

        /// <summary>
        /// 记录升到新的时候的时间  记录两种
        /// 一种是绝对时间  自游戏开启到现在的时间
        /// 一种是相对时间  上次记录时间到现在的时间
        /// </summary>
        /// <param name="level"></param>
        void RecordPassTime(int level)
        {
            // Example: startTime 10, lastTime 250 and Time.time 400 give 6.50 absolute and 2.50
            // relative minutes, each formatted with two decimals.
            float time1 = Time.time - startTime;
            float mintue1 = time1 / 60;
            string str1 = mintue1.ToString("f2") + "分";

            float time2 = Time.time - lastTime;
            time2 /= 60;
            string str2 = time2.ToString("f2") + "分";

            string str = "等级_" + level +": 绝对时间(" + str1 + ")    相对时间(" + str2 + ")";
            lastTimeInfo.AppendLine(str);
            // Set last, so the next call measures from this level-up.
            lastTime = Time.time;
        }

        /// <summary>
        /// 记录新等级 开启的模块
        /// 响应 从升级到截图的方法
        /// </summary>
        /// <param name="level"></param>
        void RecordOpenedModule(int level)
        {
            string str = "等级_" + level + ":";
            // The full list of open functions is written every time, not only the ones opened at
            // this level; an id whose config lookup returns null is left out, and a null or empty
            // title leaves just the id.
            int[] funcList = FuncManager.Instance.GetOpenFuncList();
            if (funcList != null && funcList.Length > 0)
            {
                foreach (int id in funcList)
                {
                    FuncECont funcCfg = FuncTable.GetFuncConfigByID((uint)id);
                    if (funcCfg != null)
                    {
                        uint titleID = funcCfg.title;
                        string title = TextTable.GetTextByID((int)titleID);
                        str += " " + id;
                        if (!string.IsNullOrEmpty(title))
                        {
                            str += "|" + title;
                        }
                    }
                }
            }
            moduleOpenInfo.AppendLine(str);
        }

        void Update()
        {
            // Each list is polled every frame and merged without duplicates, so a task id stays
            // listed from the first frame it appears until the next level-up clears the lists,
            // even after it has left that state.
            List<TaskItem> acceptList = TaskManager.Instance.GetAcceptableTask();
            if (acceptList != null)
            {
                foreach (var item in acceptList)
                {
                    int taskID = item.taskID;
                    if (!acceptTaskList.Contains(taskID))
                    {
                        acceptTaskList.Add(taskID);
                    }
                }
            }

            List<TaskItem> progressList = TaskManager.Instance.GetInProgressTask();
            if (progressList != null )
            {
                foreach (var item in progressList)
                {
                    int taskID = item.taskID;
                    if (!progressTaskList.Contains(taskID))
                    {
                        progressTaskList.Add(taskID);
                    }
                }
            }

            List<TaskItem> finishList = TaskManager.Instance.GetFinishedTask();
            if (finishList != null)
            {
                foreach (var item in finishList)
                {
                    int taskID = item.taskID;
                    if (!finishTaskList.Contains(taskID))
                    {
                        finishTaskList.Add(taskID);
                    }
                }
            }
        }

        void RecordTask(int level)
        {
            taskOpenInfo.AppendLine("等级_" + level + ":");

            string taskInfo = string.Empty;

            taskInfo = string.Empty;
            taskInfo += "\t可接的任务:";
            if (acceptTaskList != null)
            {
                foreach (var item in acceptTaskList)
                {
                    taskInfo += " " + item;
                }
            }
            taskOpenInfo.AppendLine(taskInfo);

            taskInfo = string.Empty;
            taskInfo += "\t进行中的任务:";
            if (progressTaskList != null)
            {
                foreach (var item in progressTaskList)
                {
                    taskInfo += " " + item;
                }
            }
            taskOpenInfo.AppendLine(taskInfo);

            taskInfo = string.Empty;
            taskInfo += "\t已完成的任务:";
            if (finishTaskList != null)
            {
                foreach (var item in finishTaskList)
                {
                    taskInfo += " " + item;
                }
            }
            taskOpenInfo.AppendLine(taskInfo);

            // Clearing here makes each level's record hold only the ids seen since the previous
            // level-up.
            acceptTaskList.Clear();
            finishTaskList.Clear();
            progressTaskList.Clear();
        }

        /// <summary>
        /// 截图 存储
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        IEnumerator CaptureByScreen(string name)
        {
            // ReadPixels copies from the active render target, so waiting for the end of the frame
            // makes it read the finished frame rather than a partly drawn one.
            yield return new WaitForEndOfFrame();
            // RGB24 stores no alpha channel, false turns off mipmaps, and the texture is the size
            // of the screen.
            Texture2D t2d = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            t2d.ReadPixels(new Rect(Vector2.zero, new Vector2(Screen.width, Screen.height)), 0, 0);
            t2d.Apply();
            //编码成数组
            byte[] bytes = t2d.EncodeToPNG();

            if (!Directory.Exists(path))
            {
                //如果文件家不存在，那么就创建
                Directory.CreateDirectory(path);
            }
            // Named by level, so reaching the same level again on the same day overwrites its
            // screenshot.
            File.WriteAllBytes(path + "/" + name + ".png", bytes);
        }

        void OnApplicationQuit()
        {
            WriteInfos();
        }

        /// <summary>
        /// WriteAllText replaces each file, and the null checks let this run even if Start never
        /// did.
        /// </summary>
        void WriteInfos()
        {
            if (!Directory.Exists(path))
            {
                //如果文件家不存在，那么就创建
                Directory.CreateDirectory(path);
            }

            if (moduleOpenInfo != null)
            {
                File.WriteAllText(path + "/模块开启记录.txt", moduleOpenInfo.ToString());
            }
            if (taskOpenInfo != null)
            {
                File.WriteAllText(path + "/任务开启记录.txt", taskOpenInfo.ToString());
            }
            if (lastTimeInfo != null)
            {
                File.WriteAllText(path + "/耗时记录.txt", lastTimeInfo.ToString());
            }
        }
    }
}

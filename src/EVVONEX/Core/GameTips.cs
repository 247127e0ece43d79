/*
 * Supplies the loading-screen and update texts, preferring lines from the Resources text asset
 * Loading/hot_tip over built-in defaults. Init loads the asset and splits it on '\n' into a static
 * array. Each static getter returns its fixed line from that array, or its default when Init has
 * not run, the asset was missing, or fewer than 12 lines were read. Because the getters are
 * static, they can be called before Init and simply return defaults until then.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class GameTips
    {
        /// <summary>
        /// Lazy singleton; only Init needs the instance, since the tip array and every getter are
        /// static.
        /// </summary>
        private static GameTips instance = null;

        //hottip.db内容

        private static string Ch_Loading_Req = "正在获取前往天使大陆的许可…";
        private static string Ch_Loading_Update = "正在通往天使大陆";
        private static string Ch_Loading_Finish = "一切已经就绪，准备好进入天使大陆吧";
        private static string Ch_Warning = "抵制不良游戏，拒绝盗版游戏。注意自我保护，谨防上当受骗。适度游戏益脑，沉迷游戏伤身。合理安排时间，享受健康生活。";

        private static string Ch_New_Version_Tip = "勇士，准备好进入天使大陆吧";
        private static string Ch_Cur_version = "当前版本:{0}";
        private static string Ch_Target_Version = "最新版本:{0}";
        private static string Ch_Tip_Title = "提示";

        private static string Ch_Memery = "非常抱歉，检测到您的设备存储空间不足，\n请清理合适的空间以运行游戏";
        private static string Ch_ResHotFail = "资源下载失败，请重新再请求";
        private static string Ch_PhpFile = "资源下载失败，请重新再请求";
        private static string Ch_NoNetwork = "网络连接失败，请检查网络环境后,重新启动游戏。";

        public static GameTips Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameTips();
                }
                return instance;
            }
        }


        /// <summary>
        /// Lines of the tip asset in fixed order: 0 Loading_Req, 1 Loading_Update, 2
        /// Loading_Finish, 3 Warning, 4 New_Version_Tip, 5 Cur_version, 6 Target_Version, 7
        /// Tip_Title, 8 Memery, 9 ResHotFail, 10 PhpFile, 11 NoNetwork.
        /// </summary>
        private static string[] tipArray = null;

        public void Init()
        {  //资源必须在读取后，优于BaseUI，所以让其在gamemanager中初始化

            var obj = Resources.Load("Loading/hot_tip") as TextAsset;
            if (obj != null)
            {
                string str = obj.text;
                // A file with 12 or more lines enables every override at once. A file with 11
                // lines disables all of them, not just the last one.
                tipArray = str.Split('\n');
            }
        }

        public static string Loading_Req()
        {
            string str = Ch_Loading_Req;
            // Each getter repeats the same 12-line test, so either all getters use the asset or
            // none do.
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[0];

            return str;
        }

        public static string Loading_Update()
        {
            string str = Ch_Loading_Update;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[1];

            return str;
        }

        public static string Loading_Finish()
        {

            string str = Ch_Loading_Finish;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[2];

            return str;
        }

        public static string Warning()
        {

            string str = Ch_Warning;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[3];

            return str;
        }

        public static string New_Version_Tip()
        {

            string str = Ch_New_Version_Tip;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[4];

            return str;
        }

        public static string Cur_version()
        {

            // The default is a format string with a {0} slot.
            string str = Ch_Cur_version;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[5];

            return str;
        }

        public static string Target_Version()
        {

            string str = Ch_Target_Version;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[6];

            return str;
        }

        public static string Tip_Title()
        {

            string str = Ch_Tip_Title;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[7];

            return str;
        }

        public static string Memery()
        {

            string str = Ch_Memery;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[8];

            return str;
        }

        public static string ResHotFail()
        {

            string str = Ch_ResHotFail;
            if (tipArray != null && tipArray.Length >=12)
                str = tipArray[9];

            return str;
        }

        public static string PhpFile()
        {

            // PhpFile's default text is identical to ResHotFail's; only the asset line at index 10
            // can tell them apart.
            string str = Ch_PhpFile;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[10];

            return str;
        }

        public static string NoNetwork()
        {

            string str = Ch_NoNetwork;
            if (tipArray != null && tipArray.Length >= 12)
                str = tipArray[11];

            return str;
        }
    }

}

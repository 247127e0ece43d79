/*
 * Draws the hot-update loading screen with IMGUI. Init loads its textures and lays out every rect
 * against a 1280x720 reference, and OnGUI redraws each frame from fields that the public methods
 * set. SetProgress drives the bar and status text until OnLoadHotFinish locks them at full.
 * ShowTip opens a modal prompt whose confirm button runs the onFinish callback once. Init must run
 * before the first OnGUI, because OnGUI draws the textures and style that Init creates without
 * checking them.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class LoadingView : MonoBehaviour
    {
        /// <summary>
        /// 提示类型
        /// </summary>
        public enum ELoadTipType : byte
        {
            Memery,         // 内存不足
            LoadHotFail,    // 热更失败
            LoadOpInfoFail, // 操作记录被篡改
            LoadHotInfoFail,// 热更记录被篡改
            PhpFile,        // 渠道版本超过当前版本，需要重新下载客户端
            NewVersion,      // 有新版本，请提示玩家下载对应的更新包
            NoNetwork,      // 无网络出错
        }

        float cdTime = 0.5f;                    // lastVlaue变化时间
        float lastShowTime = 0.0f;              // 上次刷新时间
        float screenWidth = 1280.0f;            // 默认屏幕宽度
        float screenHight = 720.0f;             // 默认屏幕高度
        float progressWidth = 993.0f;           // 进度条宽度
        /// <summary>
        /// Set in Init as the real screen size divided by the reference size. Every rect and the
        /// font size multiply their reference-pixel values by these, so a 1920x1080 screen gives
        /// 1.5 for both and the 20 px font becomes 30.
        /// </summary>
        float scaleX;                           // 屏幕真实比例
        float scaleY;                           
        int fontSize = 20;                      // 字体大小
        string progressText = "0%";             // 当前下载进度
        /// <summary>
        /// OnGUI picks the status text by whether this is exactly 0, strictly between 0 and 1, or
        /// neither.
        /// </summary>
        float bloodVlaue = 0.0f;                // 进度条数值

        Texture bgTexture;                      // 背景图
        Texture loadingBg;                      // 进度条背景
        Texture loadingImg;                     // 进度条图
        Texture tipBgImg;                       // 成功失败的背景
        Texture sureBgImg;                      // 确定按钮

        Rect bgRect;                            // 背景
        Rect rectText;                          // 百分比文字
        Rect rectTextTip;                       // 当前状体
        Rect rectOptionTextTip = new Rect();    // 超给状态
        Rect rectBgProgress;                    // 进度条背景
        Rect rectProgress;                      // 进度条
        Rect rectGameTip;                       // 游戏小贴士
        Rect rectCurVersion = new Rect();       // 当前版本号
        Rect rectTargetVersion = new Rect();    // 目标版本号

        Rect rectTipBg = new Rect();            // 提示背景
        Rect rectSureBg = new Rect();           // 确定按钮
        Rect rectTipTitle = new Rect();         // 提示标题
        Rect rectTipContent = new Rect();       // 提示内容

        GUIStyle txtStyle;                      // 字体样式
        GUIStyle bloodStyle = null;

        bool bShowTip = false;                  // 显示提示框，和进度条不兼容
        bool bFinish = false;                   // 设置完成
        /// <summary>
        /// Set by SetProgress only when progress is positive and the last tip type is not
        /// NewVersion. It gates the bar and, at full progress, chooses the finish text over the
        /// new-version text.
        /// </summary>
        bool bResUpdate = false;                // 显示进度条
        /// <summary>
        /// Until ShowTip runs this holds the enum's first value, Memery, which does not block the
        /// bar.
        /// </summary>
        ELoadTipType loadTipType;               // 提示类型

        /// <summary>
        /// The confirm button clears this before calling it, and HideTip drops it, so each callback
        /// set here runs at most once.
        /// </summary>
        public BaseDelegate onFinish;          // 确定函数
        string optionalTip = string.Empty;      // 可选的其他的提示
        string tipContent = string.Empty;       // 提示内容
        /// <summary>
        /// Init sets this to true and TryDestroy sets it to false.
        /// </summary>
        public bool IsRunning { get; set; }

        public void Init()
        {
            bgTexture = Resources.Load("Loading/tex_hot_loading") as Texture;
            loadingBg = Resources.Load("Loading/background_yinliangtiao") as Texture;
            loadingImg = Resources.Load("Loading/sign_yinliangtiao") as Texture;
            tipBgImg = Resources.Load("Loading/tipbg") as Texture;
            sureBgImg = Resources.Load("Loading/surebg") as Texture;
            txtStyle = new GUIStyle();
            txtStyle.normal.textColor = Color.white;
            IsRunning = true;

            scaleX = UnityEngine.Screen.width / screenWidth;
            scaleY = UnityEngine.Screen.height / screenHight;
            txtStyle.fontSize = (int)(fontSize * scaleX);
            txtStyle.alignment = TextAnchor.MiddleCenter;
            float centerX = UnityEngine.Screen.width * 0.5f;
            float centerY = UnityEngine.Screen.height * 0.5f;
            bgRect = new Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height);
            rectText = new Rect(centerX + 550 * scaleX, centerY + 260 * scaleY, 60 * scaleX, 60 * scaleY);
            rectTextTip = new Rect(centerX, centerY + 260 * scaleY, 60 * scaleX, 60 * scaleY);
            rectBgProgress = new Rect(120 * scaleX, centerY + 280 * scaleY, 1000 * scaleX, 22 * scaleY);
            // The bar sits 3 reference pixels inside the 1000x22 background. Its width starts from
            // the current bloodVlaue and SetProgress keeps it in step afterwards.
            rectProgress = new Rect(123 * scaleX, centerY + 283 * scaleY, progressWidth * scaleX * bloodVlaue, 16 * scaleY);
            rectCurVersion = new Rect(centerX + 220 * scaleX, centerY + 286 * scaleY, 60 * scaleX, 60 * scaleY);
            rectTargetVersion = new Rect(centerX + 480 * scaleX, centerY + 286 * scaleY, 60 * scaleX, 60 * scaleY);
            rectOptionTextTip = new Rect(centerX + 480 * scaleX, centerY + 286 * scaleY, 60 * scaleX, 60 * scaleY);
            rectGameTip = new Rect(125 * scaleX, centerY + 330 * scaleY, 1000 * scaleX, 28 * scaleY);

            // The prompt rects are offsets from the screen centre, so the dialog stays centred at
            // any resolution.
            rectTipBg = new Rect(centerX - 240 * scaleX, centerY - 177 * scaleY, 486 * scaleX, 312 * scaleY);
            rectSureBg = new Rect(centerX - 65 * scaleX, centerY + 83 * scaleY, 170 * scaleX, 170 * scaleY);
            rectTipTitle = new Rect(centerX - 50 * scaleX, centerY - 180 * scaleY, 100 * scaleX, 60 * scaleY);
            rectTipContent = new Rect(centerX - 190 * scaleX, centerY - 160 * scaleY, 420 * scaleX, 250 * scaleY);
        }

        void OnGUI()
        {
            // IMGUI draws in call order, so the background goes first and the prompt goes last, on
            // top of everything.
            GUI.DrawTexture(bgRect, bgTexture, ScaleMode.ScaleAndCrop);
            GUI.Label(rectGameTip, GameTips.Warning(), txtStyle);
            if (bResUpdate)
            {
                GUI.DrawTexture(rectBgProgress, loadingBg);
                GUI.DrawTexture(rectProgress, loadingImg);
                GUI.Label(rectText, progressText, txtStyle);
            }
            // For example, 0.4 shows the update text, or optionalTip when it is set. A value of
            // 1.0 after a normal update shows the finish text, and 1.0 without a bar shows the
            // new-version text.
            if (bloodVlaue == 0.0f)
            {
                GUI.Label(rectTextTip, GameTips.Loading_Req(), txtStyle);
            }
            else if((bloodVlaue > 0.0f) && (bloodVlaue < 1.0f))
            {
                if (optionalTip == string.Empty)
                {
                    GUI.Label(rectTextTip, GameTips.Loading_Update(), txtStyle);
                }
                else
                {
                    GUI.Label(rectOptionTextTip, optionalTip, txtStyle);
                }
            }
            else if (bResUpdate)
            {
                GUI.Label(rectTextTip, GameTips.Loading_Finish(), txtStyle);
            }
            else
            {
                GUI.Label(rectTextTip, GameTips.New_Version_Tip(), txtStyle);
            }
            // Each version label is drawn only when its Config string is non-empty and is
            // formatted through a GameTips pattern.
            if (Config.version != string.Empty)
            {
                GUI.Label(rectCurVersion, string.Format(GameTips.Cur_version(), Config.version), txtStyle);
            }
            if (Config.targetVersion != string.Empty)
            {
                GUI.Label(rectTargetVersion, string.Format(GameTips.Target_Version(), Config.targetVersion), txtStyle);
            }
            // 显示提示界面
            if (bShowTip)
            {
                GUI.DrawTexture(rectTipBg, tipBgImg);
                GUI.Label(rectTipContent, tipContent, txtStyle);
                GUI.Label(rectTipTitle, GameTips.Tip_Title(), txtStyle);
                // GUI.Button returns true only on the frame of the click. With no callback set,
                // the click does nothing and the prompt stays open until HideTip.
                if (GUI.Button(rectSureBg, sureBgImg, GUIStyle.none))
                {
                    if (onFinish != null)
                    {
                        bShowTip = false;
                        // bShowTip is cleared before the callback so the callback can open a new
                        // prompt. onFinish is cleared before it too, so a callback set inside
                        // onFinish is kept.
                        BaseDelegate callback = onFinish;
                        onFinish = null;
                        callback();
                    }
                }
            }
        }
        /// <summary>
        /// 设置进度条
        /// </summary>
        public void SetProgress(float progress)
        {
            // Once OnLoadHotFinish sets bFinish, later calls are ignored, so a late progress
            // report cannot pull the bar back below full.
            if (!bFinish)
            {
                bloodVlaue = progress;
                // The "P" format turns the fraction into a percentage using the current culture,
                // so 0.5 shows as fifty percent.
                progressText = progress.ToString("P");
                rectProgress.width = progressWidth * scaleX * bloodVlaue;
                // A NewVersion tip keeps the bar hidden even with positive progress. Zero or
                // negative progress also hides it.
                if (progress > 0.0f && loadTipType != ELoadTipType.NewVersion)
                {
                    bResUpdate = true;
                }
                else
                {
                    bResUpdate = false;
                }
            }
        }
        /// <summary>
        /// 热更完成
        /// </summary>
        public void OnLoadHotFinish()
        {
            // SetProgress must come first, because it does nothing once bFinish is true.
            SetProgress(1.0f);
            bFinish = true;
        }
        /// <summary>
        /// 显示提示
        /// </summary>
        /// <param name="tipType">提示类型</param>
        /// <param name="Okfunc">点击确定</param>
        public void ShowTip(ELoadTipType tipType, BaseDelegate Okfunc = null)
        {
            // Any pending callback is replaced by Okfunc, which may be null.
            this.bShowTip = true;
            this.onFinish = Okfunc;
            this.loadTipType = tipType;
            // The three fail and tamper types share one message, and any other value falls back to
            // the no-network text.
            switch (tipType)
            {
                case ELoadTipType.Memery:
                    tipContent = GameTips.Memery();
                    break;
                case ELoadTipType.LoadHotFail:
                case ELoadTipType.LoadOpInfoFail:
                case ELoadTipType.LoadHotInfoFail:
                    tipContent = GameTips.ResHotFail();
                    break;
                case ELoadTipType.PhpFile:
                    tipContent = GameTips.PhpFile();
                    break;
                case ELoadTipType.NoNetwork:
                    tipContent = GameTips.NoNetwork();
                    break;
                // NewVersion opens no dialog and hides the bar, but it still stores the callback
                // and the type. The stored type keeps later SetProgress calls from showing the
                // bar.
                case ELoadTipType.NewVersion:
                    bShowTip = false;
                    bResUpdate = false;
                    break;
                default:
                    tipContent = GameTips.NoNetwork();
                    break;
            }
        }
        /// <summary>
        /// 隐藏提示
        /// </summary>
        public void HideTip()
        {
            // The callback is dropped without being called.
            bShowTip = false;
            onFinish = null;
        }
        public void TryDestroy()
        {
            IsRunning = false;
        }

        void OnDestroy()
        {
            // Unloads each texture Init loaded; the null checks cover Init never having run.
            if(bgTexture != null)
            {
                Resources.UnloadAsset(bgTexture);
            }
            if(loadingBg != null)
            {
                Resources.UnloadAsset(loadingBg);
            }
            if(loadingImg != null)
            {
                Resources.UnloadAsset(loadingImg);
            }
            if(tipBgImg != null)
            {
                Resources.UnloadAsset(tipBgImg);
            }
            if(sureBgImg != null)
            {
                Resources.UnloadAsset(sureBgImg);
            }
            if(txtStyle != null)
            {
                txtStyle = null;
            }
        }
    }
}

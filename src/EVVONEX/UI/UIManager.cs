/*
 * Lazily created singleton that turns UI requests into assembled panels. RequestUIComp queues a
 * request and starts loading its group config and style config when no entry exists for them yet.
 * The style config callback then loads each listed prefab. Update keeps checking the queue until a
 * request's group info and style are both ready, then attaches the style and calls the request's
 * callback. Init must run first because it creates the lists, queue and sprite container that the
 * other methods read; Destroy clears them again.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    public class UIManager
    {
        private static UIManager instance;
        public static UIManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UIManager();
                }
                return instance;
            }
        }

        //对应的面板组，面板组中包含style_id，组装时还要区分style的加载顺序
        private List<UIHighLevelComp> highLevelCompList;//存储每个面板的信息列表
        /// <summary>
        /// Entries are added when loading starts, before their content arrives, so being present
        /// here only means a load was requested.
        /// </summary>
        private List<UIStyle> uiStyleList;//存储每个风格的信息列表

        private Queue<UIResRequest> uiRequestQueue;//页面组装请求队列,所有依赖资源都加载完后才能组装

        private UISpriteContainer spriteContainer; //图集资源容器

        public int UIRequestNum
        {
            get
            {
                if (uiRequestQueue != null)
                {
                    return uiRequestQueue.Count;
                }
                return 0;
            }
        }

        public string GetRequestString()
        {
            string res = string.Empty;
            // Each queued group ID followed by '######', in queue order; an empty queue gives an
            // empty string.
            foreach (var item in uiRequestQueue)
            {
                res += item.groupID;
                res += "######";
            }
            return res;
        }

        //初始化
        public void Init()
        {
            UIRoot uiroot = UIRoot.Instance;
            highLevelCompList = new List<UIHighLevelComp>();
            uiStyleList = new List<UIStyle>();
            uiRequestQueue = new Queue<UIResRequest>();
            spriteContainer = new UISpriteContainer();
            spriteContainer.Init();
            InitFullScreenWatcher();
            MsgBoxManager.Instance.Init();
            uiPool = new UIPoolManager();
        }

        FullScreenUIWatcher fullScreenUIWatcher;

        public UIPoolManager UIPool
        {
            get { return uiPool; }
        }

        private void InitFullScreenWatcher()
        {
            fullScreenUIWatcher = new FullScreenUIWatcher();
            fullScreenUIWatcher.Init();
        }

        public bool IsFullScreenUIOpen()
        {
            // False before Init or after Destroy, when there is no watcher; otherwise true if
            // either a full-screen UI or the chat view is open.
            if (fullScreenUIWatcher != null)
            {
                if (fullScreenUIWatcher.IsFullScreenUIOpen() || fullScreenUIWatcher.IsChatViewOpen())
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public void Destroy()
        {
            if (spriteContainer != null)
            {
                spriteContainer.Destroy();
            }
            if (fullScreenUIWatcher != null)
            {
                fullScreenUIWatcher.Destroy();
            }
            // After this, Update returns at once and UIRequestNum reports 0 until Init is called
            // again.
            spriteContainer = null;
            fullScreenUIWatcher = null;
            highLevelCompList = null;
            uiStyleList = null;
            uiRequestQueue = null;
            MsgBoxManager.Instance.Destroy();
        }
        //预加载样式
        public void PreloadStyle(string styleID)
        {
            //查找列表中是否存在，不存在则从文件读取
            if (!IsStyleInList(styleID))
            {
                LoadUIStyle(styleID);
            }
        }

        //请求展示UI
        public void RequestUIComp(UIResRequest uiResRequest)
        {
            // The request is queued first, and Update keeps retrying it until the loads below are
            // complete.
            uiRequestQueue.Enqueue(uiResRequest);

            string requestGroupInfoID = uiResRequest.groupID;//面板组配置
            string styleID = uiResRequest.styleID;//风格样式

            //查找列表中是否存在，不存在则从文件读取
            if (!IsInfoLoaded(requestGroupInfoID))
            {
                // Each id is loaded only once, because the load methods register an entry before
                // asking for the asset.
                LoadUIGroupInfo(requestGroupInfoID);
            }

            //查找列表中是否存在，不存在则从文件读取
            if (!IsStyleInList(styleID))
            {
                LoadUIStyle(styleID);
            }
        }

        public void PreloadAtlas(string atlasName)
        {
            if (spriteContainer != null)
            {
                spriteContainer.PreloadAtlas(atlasName);
            }
        }

        /// <summary>
        /// Checks only that an entry exists, not that its content has arrived; Update uses
        /// IsInfoReady for that.
        /// </summary>
        private bool IsInfoLoaded(string reqeustGroupInfoID)
        {
            if (highLevelCompList != null)
            {
                for (int i = 0; i < highLevelCompList.Count; i++)
                {
                    UIHighLevelComp obj = highLevelCompList[i];
                    string id = obj.CompStyleName;
                    if (id == reqeustGroupInfoID)
                    {//已存在
                        return true;
                    }
                }
            }
            return false;//没找到则重新读取
        }


        private bool IsStyleInList(string styleID)
        {
            if (uiStyleList != null)
            {
                for (int i = 0; i < uiStyleList.Count; i++)
                {
                    UIStyle obj = uiStyleList[i];
                    if (obj.StyleID == styleID)
                    {//已存在
                        return true;
                    }
                }
            }
            return false;//没找到则重新读取
        }

        private UIHighLevelComp GetHighLevelComp(string reqeustGroupInfoID)
        {
            if (highLevelCompList != null)
            {
                for (int i = 0; i < highLevelCompList.Count; i++)
                {
                    UIHighLevelComp obj = highLevelCompList[i];
                    if (obj.CompStyleName == reqeustGroupInfoID)
                    {//已存在
                        return obj;
                    }
                }
            }
            return null;//没找到则重新读取
        }


        private UIStyle GetUIStyle(string styleID)
        {
            if (uiStyleList != null)
            {
                for (int i = 0; i < uiStyleList.Count; i++)
                {
                    UIStyle obj = uiStyleList[i];
                    if (obj.StyleID == styleID)
                    {//已存在
                        return obj;
                    }
                }
            }
            return null;//没找到则重新读取
        }

        private void LoadUIGroupInfo(string infoID)
        {
            //建立新的
            UIHighLevelComp newInfoObj = new UIHighLevelComp(infoID);
            // The placeholder is registered before the request so that duplicate requests skip
            // loading and the callback can find it by id.
            highLevelCompList.Add(newInfoObj);
            //从资源文件中读取，读取后的文件在callback中给予newInfoObj

            string path = PathManager.UIGroupConfigInfoPath(infoID);
            ResRequest rr = new ResRequest(path, UIGroupConfigLoaded);
            ScriptableObjLab.Instance.RequestRes(rr);
        }
        //在callback中赋值
        private void UIGroupConfigLoaded(string id, object oj)
        {
            if (oj == null)
            {//不处理
                return;
            }
            UIGroupVO so = oj as UIGroupVO;
            // The entry is matched by the uiGroupID stored in the loaded asset; a null result
            // leaves the entry not ready, so requests for it stay queued.
            string reqeustGroupInfoID = so.uiGroupID;
            UIHighLevelComp refObj = GetHighLevelComp(reqeustGroupInfoID);
            if (refObj != null)
            {
                refObj.SetGroupVO(so);
            }
        }
        private void LoadUIStyle(string uiStyleID)
        {
            UIStyle newInfoObj = new UIStyle(uiStyleID);
            // Registered at once, like group entries, so repeated preload or request calls do not
            // load the style again.
            uiStyleList.Add(newInfoObj);
            //从资源文件中读取，读取后的文件在callback中给予newInfoObj
            string path = PathManager.UIStyleConfigPath(uiStyleID);
            ResRequest rr = new ResRequest(path, UIStyleConfigLoaded);
            ScriptableObjLab.Instance.RequestRes(rr);
        }

        private void UIStyleConfigLoaded(string id, object oj)
        {
            if (oj == null)
            {//不处理
                return;
            }

            StyleContent sc = oj as StyleContent;
            // The style entry is looked up by the asset's name, so prefabs only land in a style
            // whose id equals that name.
            string styleName = sc.name;
            List<string> styleContentList = sc.styleContentList;
            if (styleContentList == null)
            {
                CustomDebug.Log("样式为空");
                return;
            }

            CreateNewUIStyle(styleName, styleContentList);//先新建key，key的指向在UIStyleConfigLoaded赋值（读取资源文件后的callback中），此时isStyleReady仍为false
            // Computed once: when any dependency list is present, every prefab of the style goes
            // through the dependency loader instead of a plain prefab request.
            bool hasDepRes = HasDepRes(sc);
            for (int i = 0; i < styleContentList.Count; i++)
            {
                string name = styleContentList[i];
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }
                //需要带入依赖资源
                if (hasDepRes)
                {
                    //建立前参数
                    UIAndDependRes uar = new UIAndDependRes();
                    uar.depMatPaths = sc.depMatPaths;
                    uar.depShaderPaths = sc.depShaderPaths;
                    uar.depTexPaths = sc.depTexturePaths;
                    uar.fontPaths = sc.fontsPaths;
                    uar.preafabName = name;//此时还不具备加载路径，所需的各种类型完整文件名称已经具备了
                    //建立前所需的数据

                    //建立DependenceInfo
                    DependenceInfo di = new DependenceInfo();
                    // Both branches report to LoadPrefabFinish, which files the prefab under its
                    // style.
                    di.LoadUIAndDependRes(uar);

                    //新建加载缓存
                    UIComplLab.Instance.RequestDepRes(di, LoadPrefabFinish);

                    continue;
                }


                //从资源文件中读取，读取后的文件在callback中给予newInfoObj
                string path = PathManager.UIStylePrefabPath(name);
                ResRequest rr = new ResRequest(path, LoadPrefabFinish);
                UIComplLab.Instance.RequestRes(rr);
            }
        }

        private void CreateNewUIStyle(string styleName, List<string> contentList)
        {
            // Does nothing if the style has no entry; otherwise it registers one key per non-empty
            // prefab name, and LoadPrefabFinish later assigns the loaded prefabs.
            UIStyle newInfoObj = GetUIStyle(styleName);
            //清空已存在的无用风格包，等到新的生成
            if (newInfoObj != null)
            {
                for (int i = 0; i < contentList.Count; i++)
                {
                    string name = contentList[i];
                    if (string.IsNullOrEmpty(name))
                    {
                        continue;
                    }
                    newInfoObj.SetKey(name);//新建key，key的指向在UIStyleConfigLoaded赋值，此时isStyleReady仍为false
                }
            }
        }

        //是否有依赖资源
        private bool HasDepRes(StyleContent styleContent)
        {
            // Only materials, shaders and textures count; font paths are passed along but do not
            // on their own select the dependency loader.
            if ((styleContent.depMatPaths != null && styleContent.depMatPaths.Length > 0) ||
                (styleContent.depShaderPaths != null && styleContent.depShaderPaths.Length > 0) ||
                (styleContent.depTexturePaths != null && styleContent.depTexturePaths.Length > 0)
                )
            {
                return true;
            }
            return false;
        }
        //Prefab load finish
        private void LoadPrefabFinish(string name, object oj)
        {
            // The style id is the name of the prefab's parent folder: for 'UI/style/button.prefab'
            // the folder 'UI/style' gives style 'style' and prefab 'button'.
            string folderName = System.IO.Path.GetDirectoryName(name);
            string styleID = System.IO.Path.GetFileName(folderName);
            string prefabName = System.IO.Path.GetFileNameWithoutExtension(name);
            UIStyle uiStyle = GetUIStyle(styleID);
            if (uiStyle != null)
            {
                uiStyle.SetGO(prefabName, oj as GameObject);
            }
        }

        public UnityEngine.Sprite GetSpriteByName(string name, Action<UnityEngine.Sprite> doAfterLoadAltas)
        {
            // Returns null while the sprite is not available; the callback is handed to the
            // container for that case.
            SpriteElement se = spriteContainer.GetSpriteElement(name, doAfterLoadAltas);
            if (se != null)
            {
                return se.sprite;
            }
            else
            {
                return null;
            }
        }

        //检查页面组装请求队列
        public void Update()
        {
            if (uiRequestQueue == null || uiRequestQueue.Count == 0)
            {
                return;
            }

            // The count is taken first because retried requests go back into the queue; looping
            // over this snapshot handles each request at most once per Update.
            int cacheRequestQueueCount = uiRequestQueue.Count;
            for (int i = 0; i < cacheRequestQueueCount; i++)
            {
                UIResRequest uiResRequest = uiRequestQueue.Dequeue();//先出队
                //页面信息是否下载
                string requestGroupInfoID = uiResRequest.groupID;
                string styleID = uiResRequest.styleID;

                UIHighLevelComp choosedHighComp = GetHighLevelComp(requestGroupInfoID);
                // When group info is not ready, the request goes back into the queue with no time
                // check, so it can wait indefinitely.
                if ((choosedHighComp != null && choosedHighComp.IsInfoReady()))
                {//页面信息下载结束，没问题
                    //风格资源是否下载
                    bool hasSuccessCombine = ApplyUIGroupVOWithStyle(choosedHighComp, styleID);
                    if (!hasSuccessCombine)
                    {
                        // When the style is not ready, the request is retried while IsInTime
                        // allows, then logged and dropped without its callback.
                        if (uiResRequest.IsInTime())
                        {//信息配置没有完全加载完成则继续加入队列
                            uiRequestQueue.Enqueue(uiResRequest);
                        }
                        else
                        {
                            CustomDebug.Log(uiResRequest.styleID + "  " + uiResRequest.groupID + " ui组装不成功");
                        }
                    }
                    else
                    {
                        if (uiResRequest.loadFinishCallback != null)
                        {
                            // On success the callback receives the group id and the panel entry,
                            // which now carries its style.
                            uiResRequest.loadFinishCallback(uiResRequest.groupID, choosedHighComp);
                        }
                    }
                }
                else
                {
                    //信息配置没有完全加载完成则继续加入队列
                    uiRequestQueue.Enqueue(uiResRequest);
                }
            }
        }

        public bool ApplyUIGroupVOWithStyle(UIHighLevelComp choosed, string styleID)
        {
            //选择模式
            UIStyle uiStyle = GetUIStyle(styleID);
            // Fails and leaves the panel unchanged if the style is unknown or not ready yet.
            if (uiStyle != null && uiStyle.IsStyleReady())
            {//样式下载结束，没问题
                choosed.SetUIStyle(uiStyle);
                return true;
            }
            return false;
        }

        private UIPoolManager uiPool;
    }


}

/*
 * Splits dup loading into independent factories that share one protocol. Init prepares a factory,
 * StartDownloadRes starts its work, Process reports progress from 0 to 1, and Destroy releases
 * what it loaded. LoadFactoryManager keeps the list of factories and needs OnEnter to create it
 * before members are added. LoadRes starts every member, OnProgress averages their progress, and
 * OnExit destroys and clears them. The concrete factories load the dup config, create the player,
 * load the scene with its navmesh, and wait for pending UI requests.
 */
using EVVONEX.Scene;
using EVVONEX.UI;
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public abstract class AbstractLoadFactory
    {
        public abstract void Init();

        //開始資源下載環節
        public abstract void StartDownloadRes();

        //進度刷新
        public abstract float Process();

        //銷毀
        public abstract void Destroy();
    }

    /// <summary>
    /// Progress jumps from 0 straight to 1 when the requested config asset arrives.
    /// </summary>
    public class DupLoadFactory : AbstractLoadFactory
    {
        BaseDelegate<AbstractLoadFactory> callback;

        float percent;
        public DupLoadFactory()
        {
        }

        public override void Init()
        {

        }

        public override void StartDownloadRes()
        {
            percent = 0;
            // CurrentDupID must already name a dup in DupTable, because dupConf is used without a
            // null check.
            int curDupID = LevelManager.Instance.CurrentDupID;
            CusProtobuf.DupConfigECont dupConf = DupTable.GetDupConfigByID(curDupID);
            string configName = dupConf.configName;
            configName = PathManager.DupConfigRelatePath(configName);
            ResRequest rr = new ResRequest(configName, ConfigLoaded, false);
            ScriptableObjLab.Instance.RequestRes(rr);
        }
        private void ConfigLoaded( string name,object obj)
        {
            // Progress is set before the null check, so a missing config still counts as finished
            // without being applied.
            percent = 1;
            CopyConfig cc = obj as CopyConfig;

            if (obj == null)
            {
                CustomDebug.Log("副本配置:" + name + "获取不到");
                return;
            }
            ApplyConfig(cc);
            if (callback != null)
            {
                callback(this);
            }
        }
        private void ApplyConfig(CopyConfig cc)
        {
            CopyVOData vodata = cc.copyVOData;
            // The manager takes the config's data here and is torn down in Destroy.
            DupDataManager.Instance.Init(vodata);

        }

        public override float Process()
        {
            return percent;
        }

        public override void Destroy()
        {
            DupDataManager.Instance.Destroy();
        }




    }

    

    /// <summary>
    /// 资源加载的大工厂的管理 进入场景之前和进入场景之后
    /// </summary>
    public class LoadFactoryManager
    {
        protected static LoadFactoryManager instance;

        /// <summary>
        /// Created by OnEnter; AddLoadFactoryMember, LoadRes, OnProgress and OnExit all need it to
        /// exist.
        /// </summary>
        System.Collections.Generic.List<AbstractLoadFactory> loadFactoryList;
        private float loadStartTime;

        public static LoadFactoryManager Instance
        {
            get
            {
                if (instance == null) { instance = new LoadFactoryManager(); }
                return LoadFactoryManager.instance;
            }
        }


        public void Init()
        {

        }
        public void OnDestroy()
        {

        }

        public void OnEnter()
        {
            // An existing list is kept, so members from an earlier dup remain unless OnExit ran.
            if (loadFactoryList == null)
            {
                loadFactoryList = new System.Collections.Generic.List<AbstractLoadFactory>();
            }
        }

        public void OnExit()
        {
            int count = loadFactoryList.Count;
            for (int i = 0; i < count; i++)
            {
                AbstractLoadFactory alf = loadFactoryList[i];
                alf.Destroy();
            }
            // Clearing after Destroy lets the next dup register a fresh set of factories.
            loadFactoryList.Clear();
        }

        public void AddLoadFactoryMember(AbstractLoadFactory lf)
        {
            // Each member is initialised once, when it is added and before LoadRes starts it.
            lf.Init();
            loadFactoryList.Add(lf);
        }

        public void LoadRes()
        {
            // The start time is used only by the load-time log in DoWhenAllFinish.
            loadStartTime = Time.time;

            int count = loadFactoryList.Count;
            for (int i = 0; i < count; i++)
            {
                AbstractLoadFactory alf = loadFactoryList[i];
                alf.StartDownloadRes();
            }
        }
        public float OnProgress()
        {
            int count = loadFactoryList.Count;
            float per = 0;
            for (int i = 0; i < count; i++)
            {
                AbstractLoadFactory alf = loadFactoryList[i];
                float perm = alf.Process();
                per += perm;
            }
            // Progress is a plain average; for example, members at 1, 0.5 and 0 give 0.5. An empty
            // list gives 0/0, which is NaN and never reaches 1.
            per = per / count;

            if (per >= 1)
            {
                // This logs on every poll that reaches 1, not just the first one.
                DoWhenAllFinish();
            }
            return per;
        }

        private void DoWhenAllFinish()
        {
            float unit = Time.time - loadStartTime;
            CustomDebug.Log("### AllLoadedFinish LoadTime:" + unit);
        }
    }

    public class PlayerLoadFactory : AbstractLoadFactory
    {
        BaseDelegate<AbstractLoadFactory> callback;

        float percent;
        public PlayerLoadFactory()
        {
        }

        public override void Init()
        {

        }

        public override void StartDownloadRes()
        {
            percent = 0;

            ActorManager.Instance.OnEnter();
        }
        /// <summary>
        /// Progress is binary: it is 1 once the player's entity is created and 0 otherwise.
        /// </summary>
        public override float Process()
        {
            Actor player = ActorManager.Instance.Player;
            if (player != null)
            {
                if (player.IsEntityCreated)
                {
                    return 1; //此类只有创建主角一个任务 所以直接赋值
                }
            }

            return 0;
        }
        private void DoWhenAllFinish()
        {
            percent = 1;
        }
        public override void Destroy()
        {
            ActorManager.Instance.OnExit();
        }
    }

    public class SceneLoadFactory : AbstractLoadFactory
    {
        LogicLayer logicLayer;
        BaseDelegate<AbstractLoadFactory> callback;

        public SceneLoadFactory()
        {
        }

        public override void Init()
        {
            // Layer 0 tracks the scene config and layer 1 the navmesh, matching SceneResFinish and
            // NavResFinish.
            logicLayer = new LogicLayer(2); //分两个部分 场景和寻路
        }

        public override void StartDownloadRes()
        {
            int curDupID = LevelManager.Instance.CurrentDupID;
            CusProtobuf.DupConfigECont dupConf = DupTable.GetDupConfigByID(curDupID);
            string sceneName = dupConf.sceneName;
            string navName = dupConf.navName;
            // Both loads start together, and whichever callback arrives second sees IsAllReady and
            // finishes.
            SceneResManager.Instance.LoadSceneConfig(sceneName, SceneResFinish);
            NavmeshManager.Instance.LoadNavRes(navName, NavResFinish);
        }

        public override float Process()
        {
         
            // Reported progress comes only from scene requests, so navmesh readiness does not
            // affect it.
            float per = SceneResManager.Instance.AllRequestFinishPercent();
         
            return per;
         
        }

        private void SceneResFinish()
        {
            logicLayer.SetLayerReady(0);
          
            if (logicLayer.IsAllReady())
            {
                DoWhenAllFinish();
            }
           
        }

        private void NavResFinish()
        {
            logicLayer.SetLayerReady(1);
        
            if (logicLayer.IsAllReady())
            {
                DoWhenAllFinish();
            }
            
        }

        private void DoWhenAllFinish()
        {
            if (callback != null)
            {
                callback(this);
            }

        }

        public override void Destroy()
        {
         
            SceneResManager.Instance.DestroySceneConfig();
            // The scene config is destroyed and its objects are hidden before the navmesh is
            // released.
            SceneResManager.Instance.HideAllGoInScene(); //场景的资源隐藏掉  再释放

            NavmeshManager.Instance.DestroyNavRes();
        }
    }

    public class UILoadFactory : AbstractLoadFactory
    {
        BaseDelegate<AbstractLoadFactory> callback;

        float startTime;
        public UILoadFactory()
        {
        }

        public override void Init()
        {
        }

        public override void StartDownloadRes()
        {
            startTime = Time.time;
        }

        /// <summary>
        /// Done when no UI requests are pending, or once 15 seconds pass since StartDownloadRes;
        /// for example, at 16 seconds with two requests pending this still returns 1.
        /// </summary>
        public override float Process()
        {
            int count = UIManager.Instance.UIRequestNum;

            if (count == 0)
            {
                return 1;
            }

            if ((Time.time - startTime) > 15)
            {
                string uirsab = UIManager.Instance.GetRequestString();
                string strs = "切换场景时超过5s：" + uirsab + "  UI资源加载不出";
                return 1;
            }

            return 0;
        }
        private void DoWhenAllFinish()
        {
            if (callback != null)
            {
                callback(this);
            }
        }
        public override void Destroy()
        {
            HUDManager.Instance.OnExit();
        }

    }
}

/*
 * Drives scene loading and the streaming of scene objects as a singleton. LoadSceneConfig requests
 * lightmap, octree and prefab-dependency assets. The first two mark readiness layers in
 * logicLayer, and the dependency info, once set, switches Update on. Each Update ticks the octree
 * and the renderers, then drains the show and hide queues filled by RequestShowOj and
 * RequestHideOj. Showing takes an instance from that prefab's pool container, created through
 * LoadRes, and files it in a scene container of the same name, while hiding returns it to the
 * pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using EVVONEX.Core;
namespace EVVONEX.Scene
{
    public class SceneResManager
    {
        public enum ESceneResPrepare
        {
            OctTree,
            Lightmap,
            /// <summary>
            /// Used as the layer count for LogicLayer, so it must stay after the real layers.
            /// </summary>
            MaxNum,
        }
        private static SceneResManager instance;
        /// <summary>
        /// 逻辑层准备逻辑辑
        /// </summary>
        private LogicLayer logicLayer;
        /// <summary>
        /// 需要显示的资源队列
        /// </summary>
        private Queue<OCNodeObjWithState> showResRequest;
        /// <summary>
        /// 需要隐藏的资源队列
        /// </summary>
        private Queue<OCNodeObjWithState> hideResRequest;
        // 存储场景内Go的数据结构
        private List<GoInSceneContainer> goInSceneList;
        /// <summary>
        /// 储存预制和被隐藏的Go的数据结构
        /// </summary>
        private List<GoInPoolContainer> goInPoolList;
        /// <summary>
        /// Null until the dependency asset arrives; Update and LoadRes do nothing while it is null.
        /// </summary>
        private ScenePrefabInfo prefabDependenceInfo;
        /// <summary>
        /// 级别列表更新序列
        /// </summary>
        private int updateLevelIndex;
        private GameObject rootGO;
        private BaseDelegate callback;
        /// <summary>
        /// 准备资源开始时间
        /// </summary>
        private float startTime;
        private string ocTreePathName;
        private string depResInfoPathName;
        private string lightMapPathName;
        /// <summary>
        /// 上次渲染时的帧数
        /// </summary>
        private int lastRenderFrameTime;
        /// <summary>
        /// Created on first access.
        /// </summary>
        public static SceneResManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SceneResManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// 需要临时删除的GoInPoolContainer队列
        /// </summary>
        private List<GoInPoolContainer> toDeleteContainerList = new List<GoInPoolContainer>();
        /// <summary>
        /// 上次检查删除池内资源的时间
        /// </summary>
        private float lastdeleteupdateTime;
        /// <summary>
        /// 场景池检查间隔(0.5秒)
        /// </summary>
        private const float passDeltaTime = 0.5f;

        /// <summary>
        /// Unlimited while LevelManager is not running, so a loading scene shows everything in one
        /// frame; otherwise the per-frame budget comes from Config.
        /// </summary>
        private int CurrentMaxShowRequest
        {
            get
            {
                if (LevelManager.Instance.IsRunning == false)
                {
                    return int.MaxValue;
                }
                else
                {
                    return Config.maxShowSceneRequestPerFrame;
                }
            }
        }
        public GameObject RootGO
        {
            get
            {
                // Unity's null check also catches a destroyed root, which is then recreated.
                if (rootGO == null)
                {
                    rootGO = new GameObject("[Scene]");
                }
                return rootGO;
            }
        }

        /// <summary>
        /// Only missing collections are created, so repeated calls keep the current contents.
        /// </summary>
        public void Init()
        {
            if (showResRequest == null)
            {
                showResRequest = new Queue<OCNodeObjWithState>();
            }
            if (hideResRequest == null)
            {
                hideResRequest = new Queue<OCNodeObjWithState>();
            }
            if (goInSceneList == null)
            {
                goInSceneList = new List<GoInSceneContainer>();
            }
            if (goInPoolList == null)
            {
                goInPoolList = new List<GoInPoolContainer>();
            }
        }

        public void Destroy()
        {
            // The queues and scene list are dropped without hiding their objects, while pool
            // containers are destroyed. Update stops at the null queue until Init runs again.
            showResRequest = null;
            hideResRequest = null;
            goInSceneList = null;
            if (goInPoolList != null)
            {
                for (int i = 0; i < goInPoolList.Count; i++)
                {
                    GoInPoolContainer container = goInPoolList[i];
                    if (container != null)
                    {
                        container.Destory();
                    }
                }
                goInPoolList = null;
            }
        }

        public void LoadSceneConfig(string sceneName, BaseDelegate callback)
        {
            this.callback = callback;
            startTime = Time.time;
            // -1 means no level pass is in progress.
            updateLevelIndex = -1;
            DynamicObjManager.Instance.Init();
            MapRenderManager.Instance.EnterScene();
            // Created before any request because the load callbacks mark its layers ready.
            logicLayer = new LogicLayer((int)ESceneResPrepare.MaxNum);
            LoadLightmapInfo(sceneName);
            LoadOCTree(sceneName);
            LoadSceneDepResInfo(sceneName);
        }

        /// <summary>
        /// Releases the three assets, and clearing the dependency info stops Update. Scene objects
        /// are not hidden here; HideAllGoInScene does that. A startTime of 0 also turns off the
        /// timeout in AllRequestFinishPercent.
        /// </summary>
        public void DestroySceneConfig()
        {
            DestroySceneDepResInfo();
            DestroyOCTree();
            DestroyLightmapInfo();
            showResRequest.Clear();
            hideResRequest.Clear();
            DynamicObjManager.Instance.Reset();
            startTime = 0;
        }

        /// <summary>
        /// 隐藏全部场景物体
        /// </summary>
        public void HideAllGoInScene()
        {
            SetAllGOInSceneToPool();
            OCTreeManager.Instance.OnLeaveScene();
        }

        public float AllRequestFinishPercent()
        {
            if (showResRequest == null)
            {
                return 0;
            }
            // Reports 0 until both layers are ready and the octree has updated once after init.
            if (logicLayer.IsAllReady() == false)
            {
                return 0;
            }
            if (OCTreeManager.Instance.IsUpdateAfterInit == false)
            {
                return 0;
            }
            int showRes = showResRequest.Count;
            if (showRes == 0)
            {
                // With nothing pending, any scene container counts as done.
                if (goInSceneList.Count > 0)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            // goInSceneList counts prefab types, while the queue counts single requests. Example:
            // 3 scene containers and 9 pending requests give 3 / 12 = 0.25.
            int goRes = goInSceneList.Count;
            float percent = (float)goRes / (showRes + goRes);
            float time = Time.time - startTime;
            // More than 15 s after LoadSceneConfig, loading is reported complete even with
            // requests pending.
            if (startTime != 0 && time > 15)
            {
                string log = "切换场景时超过5s：";
                if (showResRequest.Count > 0)
                {
                    foreach (OCNodeObjWithState node in showResRequest)
                    {
                        log += node.OCNodeObj.prefabName + "####";
                    }
                }
                return 1;
            }
            return percent;
        }

        private void LoadOCTree(string sceneName)
        {
            ocTreePathName = PathManager.OCTreeRelatePath(sceneName);
            ResRequest request = new ResRequest(ocTreePathName, LoadOCTreeFinish);
            ScriptableObjLab.Instance.RequestRes(request);
        }

        private void DestroyOCTree()
        {
            ScriptableObjLab.Instance.RemoveRes(ocTreePathName);
        }

        private void LoadOCTreeFinish(string name, object oj)
        {
            OCTree tree = oj as OCTree;
            // The octree layer is marked ready before the tree is handed to OCTreeManager.
            logicLayer.SetLayerReady((int)ESceneResPrepare.OctTree);
            OCTreeManager.Instance.InitTree(tree);
        }

        private void LoadSceneDepResInfo(string sceneName)
        {
            depResInfoPathName = PathManager.ScenePrefabInfoRelatePath(sceneName);
            ResRequest request = new ResRequest(depResInfoPathName, LoadDepInfoFinish);
            ScriptableObjLab.Instance.RequestRes(request);
        }

        private void DestroySceneDepResInfo()
        {
            prefabDependenceInfo = null;
            ScriptableObjLab.Instance.RemoveRes(depResInfoPathName);
        }

        private void LoadDepInfoFinish(string name, object oj)
        {
            // Setting this field is what lets Update and LoadRes run.
            prefabDependenceInfo = oj as ScenePrefabInfo;
            ApplyMap(prefabDependenceInfo.mapVO);
        }

        private void ApplyMap(MapVO mvo)
        {
            MapRenderManager.Instance.SetMapVO(mvo);
        }

        private void LoadLightmapInfo(string sceneName)
        {
            lightMapPathName = PathManager.SceneLightmapRelatePath(sceneName);
            ResRequest request = new ResRequest(lightMapPathName, LoadLightmapFinish);
            ScriptableObjLab.Instance.RequestRes(request);
        }

        private void DestroyLightmapInfo()
        {
            ScriptableObjLab.Instance.RemoveRes(lightMapPathName);
        }

        private void LoadLightmapFinish(string name, object oj)
        {
            SceneLightmap lightmap = oj as SceneLightmap;
            SetLightmap(lightmap);
            LightController.Instance.SetLight(lightmap.directionalLightVO);
            // The lightmap layer becomes ready only after lightmaps, fog and light are applied.
            logicLayer.SetLayerReady((int)ESceneResPrepare.Lightmap);
        }

        private void SetLightmap(SceneLightmap slm)
        {
            LightmapSettings.lightmapsMode = slm.lightMapMode;
            // Both arrays are indexed up to the longer length, and a missing entry is left null.
            // Far maps go to lightmapColor and near maps go to lightmapDir. If both are
            // empty, the current lightmaps are left unchanged.
            int max = Mathf.Max(slm.lightmapNear.Length, slm.lightmapFar.Length);
            if (max > 0)
            {
                LightmapData[] datas = new LightmapData[max];
                for (int i = 0; i < max; i++)
                {
                    LightmapData data = new LightmapData();
                    data.lightmapColor = i < slm.lightmapFar.Length ? slm.lightmapFar[i] : null;
                    data.lightmapDir = i < slm.lightmapNear.Length ? slm.lightmapNear[i] : null;
                    datas[i] = data;
                }
                LightmapSettings.lightmaps = datas;
            }
            SetFogColor(slm.fogColor);
        }

        public void SetFogColor(Color color)
        {
            Camera camera = CamManager.Instance.MainCam;
            // Keeps the camera clear colour and the global _FogColor shader value equal.
            camera.backgroundColor = color;
            Shader.SetGlobalColor("_FogColor", color);
        }

        public void Update()
        {
            if (prefabDependenceInfo == null)
            {
                return;
            }
            // The octree is ticked on every call, and its return value starts a level pass below.
            bool isocTreeUpdate = OCTreeManager.Instance.Update();
            // Prevents the render and dynamic-object updates from running twice within one frame.
            if (Time.frameCount != this.lastRenderFrameTime)
            {
                MapRenderManager.Instance.Update();
                DynamicObjManager.Instance.Update();
                lastRenderFrameTime = Time.frameCount;
            }
            if (showResRequest == null)
            {
                return;
            }
            UpdateShowRequest();
            UpdateHideRequest();
            // A level pass continues over later frames while updateLevelIndex is above -1. Pool
            // eviction runs only on frames without one.
            if (isocTreeUpdate || updateLevelIndex > -1)
            {
                UpdateGoInSenceLevel();
            }
            else
            {
                CheckIfResInPoolNoNeed();
            }
        }
        /// <summary>
        /// 更新显示请求
        /// </summary>
        private void UpdateShowRequest()
        {
            int showRequestCount = showResRequest.Count;
            // Only the requests present at the start are examined, so nodes re-enqueued below wait
            // for the next frame; doLength counts successful shows only. Example: a budget of 2
            // and 5 ready requests show 2 and leave 3 queued.
            int doLength = showRequestCount;
            if (doLength > CurrentMaxShowRequest)
            {
                doLength = CurrentMaxShowRequest;
            }
            for (int i = 0; i < showRequestCount; i++)
            {
                if (doLength == 0)
                {
                    break;
                }
                OCNodeObjWithState node = showResRequest.Dequeue();
                // A node whose show state was turned off since it was queued is dropped.
                if (node == null || node.ShowState() == false)
                {
                    continue;
                }
                OCNodeObj objNode = node.OCNodeObj;
                if (objNode == null)
                {
                    continue;
                }
                string prefabName = objNode.prefabName;
                GoInPoolContainer container = GetGOInPoolContainerByName(prefabName);
                if (container != null)
                {
                    if (container.IsReady())
                    {
                        GOWithLOD go = container.GetGoInPool();
                        int goInSceneCount = AddToSceneDic(go, objNode);
                        container.SetGoInSceneCount(goInSceneCount);
                        doLength--;
                    }
                    else
                    {
                        // An unready pool is retried while the node is within its time window;
                        // after that the request is logged and dropped.
                        if (node.IsInTime())
                        {
                            showResRequest.Enqueue(node);
                        }
                        else
                        {
                            if (node.OCNodeObj != null)
                            {
                                CustomDebug.LogWarning("场景物件:" + node.OCNodeObj.prefabName + " 组装不成功");
                            }
                            else
                            {
                                CustomDebug.LogWarning("场景物件组装不成功");
                            }
                        }
                    }
                }
                else
                {
                    // With no pool yet, one is created from the dependency info and the request is
                    // retried next frame. With no matching prefab entry, the request is dropped.
                    LoadRes(objNode);
                    if (GetGOInPoolContainerByName(prefabName) != null)
                    {
                        showResRequest.Enqueue(node);
                    }
                }
            }
        }

        /// <summary>
        /// 更新隐藏请求
        /// </summary>
        private void UpdateHideRequest()
        {
            int hideRequestCount = hideResRequest.Count;
            for (int i = 0; i < hideRequestCount; i++)
            {
                OCNodeObjWithState node = hideResRequest.Dequeue();
                // A node set back to visible since it was queued is skipped.
                if (node == null || node.ShowState() == true)
                {
                    continue;
                }
                OCNodeObj objNode = node.OCNodeObj;
                if (objNode == null)
                {
                    continue;
                }
                string prefabName = objNode.prefabName;
                GoInSceneContainer container = GetGOInSceneContainerByName(prefabName);
                if (container != null)
                {
                    GoInScene goScene = container.RemoveFromGoInSceneContainer(objNode);
                    GOWithLOD go = goScene.Hide();
                    if (go != null)
                    {
                        GoInPoolContainer goInPool = GetGOInPoolContainerByName(prefabName);
                        if (goInPool != null)
                        {
                            // The pool gets the scene count after the removal, then takes the
                            // hidden instance back. Without a pool container, the hidden instance
                            // is not pooled.
                            int goInSceneCount = container.Count;
                            goInPool.SetGoInSceneCount(goInSceneCount);
                            goInPool.AddGoToPool(go);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Linear search by prefab name; the first match wins.
        /// </summary>
        private GoInSceneContainer GetGOInSceneContainerByName(string prefabName)
        {
            if (goInSceneList == null)
            {
                return null;
            }
            for (int i = 0; i < goInSceneList.Count; i++)
            {
                GoInSceneContainer container = goInSceneList[i];
                if (container == null)
                {
                    continue;
                }
                if (container.TypeName == prefabName)
                {
                    return container;
                }
            }
            return null;
        }

        private GoInPoolContainer GetGOInPoolContainerByName(string prefabName)
        {
            if (goInPoolList == null)
            {
                return null;
            }
            for (int i = 0; i < goInPoolList.Count; i++)
            {
                GoInPoolContainer container = goInPoolList[i];
                if (container == null)
                {
                    continue;
                }
                if (container.TypeName == prefabName)
                {
                    return container;
                }
            }
            return null;
        }

        /// <summary>
        /// 单帧更新级别
        /// </summary>
        private void UpdateGoInSenceLevel()
        {
            if (goInSceneList == null)
            {
                return;
            }
            if (updateLevelIndex == -1)
            {
                updateLevelIndex = 0;
            }
            // Round-robin over scene containers. Example: 10 containers and a budget of 4 update
            // 0–3, then 4–7, then 8–9, after which the index returns to -1.
            int index = updateLevelIndex;
            int maxDo = Config.maxSceneGOLevelPerFrame;

            int doLength = index + maxDo;
            int goTypeCount = goInSceneList.Count;
            if (doLength > goTypeCount)
            {
                doLength = goTypeCount;
            }
            for (int i = index; i < doLength; i++)
            {
                GoInSceneContainer container = goInSceneList[i];
                if (container == null)
                {
                    continue;
                }
                container.UpdateLevel();
                updateLevelIndex++;
                if (updateLevelIndex == goTypeCount)
                {
                    updateLevelIndex = -1;
                }
            }
        }
        private void CheckIfResInPoolNoNeed()
        {
            if (goInPoolList == null)
            {
                return;
            }
            // Runs at most once per passDeltaTime.
            float deltaTime = Time.time - lastdeleteupdateTime;
            if (deltaTime > passDeltaTime)
            {
                lastdeleteupdateTime = Time.time;
            }
            else
            {
                return;
            }
            // Only the first expired pool container is destroyed per check.
            GoInPoolContainer container = null;
            for (int i = 0; i < goInPoolList.Count; i++)
            {
                GoInPoolContainer c = goInPoolList[i];
                if (c != null && c.IsTimeup(-1))
                {
                    container = c;
                    break;
                }
            }
            if (container != null)
            {
                DestoryOneTypeInPool(container);
            }
        }

        public void SetAllGOInSceneToPool()
        {
            for (int i = 0; i < goInSceneList.Count; i++)
            {
                GoInSceneContainer container = goInSceneList[i];
                if (container != null && container.GOInSceneList != null)
                {
                    string name = container.TypeName;
                    GoInPoolContainer poolContainer = GetGOInPoolContainerByName(name);
                    if (poolContainer != null)
                    {
                        for (int j = 0; j < container.GOInSceneList.Count; j++)
                        {
                            GoInScene goInSceneContainer = container.GOInSceneList[j];
                            GOWithLOD go = goInSceneContainer.Hide();
                            if (go != null && poolContainer != null)
                            {
                                poolContainer.AddGoToPool(go);
                            }
                        }
                        // Every instance of this type now sits in the pool, so the pool's scene
                        // count is zero.
                        poolContainer.SetGoInSceneCount(0);
                    }
                    // Scene containers are emptied but stay in the list; those without a pool
                    // container are cleared without hiding their objects.
                    container.ClearList();
                }
            }
        }
        /// <summary>
        /// 清除时间超过time的物体
        /// </summary>
        public void RemoveResInPoolNoNeed(float passTimeToDelete)
        {
            if (goInPoolList == null)
            {
                return;
            }
            // Restarts the throttle so the periodic check waits another interval after this sweep.
            lastdeleteupdateTime = Time.time;
            for (int i = 0; i < goInPoolList.Count; i++)
            {
                GoInPoolContainer container = goInPoolList[i];
                if (container != null && container.IsTimeup(passTimeToDelete))
                {
                    toDeleteContainerList.Add(container);
                }
            }
            // Destruction happens in a second pass because DestoryOneTypeInPool removes from
            // goInPoolList, which would shift indices inside the first loop.
            if (toDeleteContainerList != null && toDeleteContainerList.Count > 0)
            {
                for (int i = 0; i < toDeleteContainerList.Count; i++)
                {
                    GoInPoolContainer c = toDeleteContainerList[i];
                    if (c != null)
                    {
                        DestoryOneTypeInPool(c);
                    }
                }
            }
            // Empties the scratch list so it can be reused.
            toDeleteContainerList.Clear();
        }

        private void DestoryOneTypeInPool(string name)
        {
            GoInPoolContainer container = GetGOInPoolContainerByName(name);
            DestoryOneTypeInPool(container);
        }
        private void DestoryOneTypeInPool(GoInPoolContainer container)
        {
            if (container != null)
            {
                container.Destory();
                // Destroys the pooled objects of this type and forgets the container; a later show
                // request recreates it through LoadRes.
                goInPoolList.Remove(container);
            }
        }
        private int AddToSceneDic(GOWithLOD goInstance, OCNodeObj ocoj)
        {
            GoInScene goScene = new GoInScene(goInstance, ocoj);
            goScene.Show();
            string typeName = ocoj.prefabName;
            GoInSceneContainer container = GetGOInSceneContainerByName(typeName);
            // The first instance of a prefab creates its scene container.
            if (container == null)
            {
                container = new GoInSceneContainer(typeName);
                goInSceneList.Add(container);
            }
            container.Add(goScene);
            // The returned count is passed on as the pool's scene count.
            return container.Count;
        }

        /// <summary>
        /// 加载资源
        /// </summary>
        public void LoadRes(OCNodeObj ocObj)
        {
            // Does nothing until the dependency asset has arrived.
            if (prefabDependenceInfo == null)
            {
                return;
            }
            string name = ocObj.prefabName;
            PrefabAndDependRes prefabAndDependRes = FindPrefabAndDependResWithSameName(name);
            // A missing prefab yields an entry with an empty prefabName, so no container is added
            // and the name is logged.
            if (string.IsNullOrEmpty(prefabAndDependRes.prefabName) == false)
            {
                GoInPoolContainer container = new GoInPoolContainer(prefabAndDependRes);
                goInPoolList.Add(container);
            }
            else
            {
                CustomDebug.Log(ocObj.prefabName + "错误" + name);
            }
        }

        private PrefabAndDependRes FindPrefabAndDependResWithSameName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return new PrefabAndDependRes();
            }
            PrefabAndDependRes[] pdrArray = prefabDependenceInfo.PrefabAndDependResArray;
            if (pdrArray == null)
            {
                return new PrefabAndDependRes();
            }
            for (int i = 0; i < pdrArray.Length; i++)
            {
                PrefabAndDependRes prefabDependRes = pdrArray[i];
                // string.Equals on two strings compares them ordinally and case-sensitively.
                if (string.Equals(prefabDependRes.prefabName, name))
                {
                    return prefabDependRes;
                }
            }
            return new PrefabAndDependRes();
        }

        /// <summary>
        /// The same node may sit in both queues; the ShowState check at processing time decides
        /// which request takes effect. Init must have run.
        /// </summary>
        public void RequestShowOj(OCNodeObjWithState oj)
        {
            showResRequest.Enqueue(oj);
        }

        public void RequestHideOj(OCNodeObjWithState oj)
        {
            hideResRequest.Enqueue(oj);
        }
    }
}

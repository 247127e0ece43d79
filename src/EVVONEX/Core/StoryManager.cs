using UnityEngine;
using CusProtobuf;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    /// <summary>
    /// Plays one story at a time. The story row names the prefab ("story/&lt;storyName&gt;.unity3d");
    /// a copy of it is put in the scene, where its nodes (StoryCreateActorNode, StoryCamNode,
    /// StoryAudioNode, StoryBgMuiceNode) act as they are enabled, and it is removed again by
    /// StopStory, by the next story, or when the game is destroyed.
    /// </summary>
    public class StoryManager
    {
        private static StoryManager instance;
        public static StoryManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new StoryManager();
                }
                return instance;
            }
        }

        private int storyID;
        private float playTime;
        private StroyECont storyConfig;
        private string resName;
        private GameObject storyGO;
        private bool isPlaying;
        private bool isActorHidden;

        /// <summary>
        /// The wedding couple whose story is played; null for every other story.
        /// </summary>
        public WeddingEle StoryActorInfo { get; set; }

        /// <summary>
        /// The id of the story playing, or of the last one played.
        /// </summary>
        public int StroyID
        {
            get { return storyID; }
        }

        /// <summary>
        /// The ride bones of the two wedding actors, published by their actor nodes.
        /// </summary>
        public Transform RideTransform1 { get; set; }
        public Transform RideTransform2 { get; set; }

        public void Init()
        {
            isPlaying = false;
            storyGO = null;
            StoryActorInfo = null;
        }

        /// <summary>
        /// Counts the time played once the story object is in the scene.
        /// </summary>
        public void Update()
        {
            if (isPlaying && storyGO != null)
            {
                playTime += Time.deltaTime;
            }
        }

        public void Destroy()
        {
            StopStory();
            StoryActorInfo = null;
        }

        public bool IsPlaying()
        {
            return isPlaying;
        }

        /// <summary>
        /// Stops the story playing, if any, and loads the one asked for. offsetSec is how far the
        /// story has already run, for stories the server plays by time. executeEnv and nodeID tell
        /// where the story was started from. An id the story table does not hold plays nothing.
        /// </summary>
        public void StartPlayStoryByID(int storyID, int executeEnv, int nodeID, int offsetSec)
        {
            StopStory();
            StroyECont config = StoryTable.GetStoryConfigByID(storyID);
            if (config == null)
            {
                CustomDebug.LogWarning("story not in table:" + storyID);
                return;
            }

            this.storyID = storyID;
            this.playTime = offsetSec;
            this.storyConfig = config;
            this.isPlaying = true;

            if (config.hideRole == 1)
            {
                ActorManager.Instance.SetDisplayOtherPlayer(false);
            }

            resName = PathManager.StoryPath(config.storyName);
            ResRequest request = new ResRequest(resName, OnStoryLoaded, false);
            PrefabLab.Instance.RequestRes(request);
        }

        /// <summary>
        /// Removes the story object, whose nodes then give back the camera and remove the story
        /// actors, and puts the UI camera and the hidden actors back.
        /// </summary>
        public void StopStory()
        {
            if (!isPlaying)
            {
                return;
            }
            isPlaying = false;

            if (storyGO != null)
            {
                // The main camera may sit on the story's camera node; it is taken out first so it
                // is not destroyed with the story, and the node gives it back to follow mode.
                Camera mainCamera = CamManager.Instance.MainCam;
                if (mainCamera != null && mainCamera.transform.IsChildOf(storyGO.transform))
                {
                    mainCamera.transform.SetParent(null);
                }
                GameObject.Destroy(storyGO);
                storyGO = null;
            }
            if (!string.IsNullOrEmpty(resName))
            {
                PrefabLab.Instance.RemoveRes(resName);
                resName = null;
            }

            if (storyConfig != null)
            {
                if (storyConfig.hideRole == 1)
                {
                    ActorManager.Instance.SetDisplayOtherPlayer(true);
                }
                if (storyConfig.storyUi == (int)UIRoot.ECameraType.Story && UIRoot.Instance != null)
                {
                    UIRoot.Instance.SetCameraType(UIRoot.ECameraType.Normal);
                }
                storyConfig = null;
            }

            if (isActorHidden)
            {
                ChangeActorShowState(true);
            }
            StoryActorInfo = null;
            RideTransform1 = null;
            RideTransform2 = null;
            playTime = 0;
        }

        /// <summary>
        /// Hides or shows the real actors of the wedding couple while their story actors stand in
        /// for them. Without wedding info nothing changes.
        /// </summary>
        public void ChangeActorShowState(bool show)
        {
            isActorHidden = !show;
            if (StoryActorInfo == null)
            {
                return;
            }
            ActorManager actorManager = ActorManager.Instance;
            uint actorID1 = actorManager.GetActorIDByDBID(StoryActorInfo.playerId1);
            if (actorID1 != 0)
            {
                actorManager.ChangeActorShowStateByActorID(actorID1, show);
            }
            uint actorID2 = actorManager.GetActorIDByDBID(StoryActorInfo.playerId2);
            if (actorID2 != 0)
            {
                actorManager.ChangeActorShowStateByActorID(actorID2, show);
            }
        }

        /// <summary>
        /// A load that finishes after the story was stopped or replaced is dropped.
        /// </summary>
        private void OnStoryLoaded(string name, object oj)
        {
            if (!isPlaying || name != resName)
            {
                return;
            }
            GameObject prefab = oj as GameObject;
            if (prefab == null)
            {
                CustomDebug.LogWarning("story prefab not loaded:" + name);
                StopStory();
                return;
            }
            storyGO = GameObject.Instantiate(prefab) as GameObject;
            storyGO.name = prefab.name;
        }
    }
}

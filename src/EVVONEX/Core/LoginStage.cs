/*
 * Drives the login scene's character select and create screens: it polls level loading, finds the
 * camera and actor anchors in the loaded scene, spawns one preview actor per role sent by the
 * server, and moves the camera and the chosen actor onto those anchors. Role lists and UI requests
 * can arrive before the anchors exist, so the requested state and the role list are kept in fields
 * and Update retries them every frame until InitScene has found the anchors. Init registers the
 * network and notification handlers that Destroy removes.
 */
using UnityEngine;
using CusProtobuf;
using System.Collections.Generic;
using EVVONEX.Net;

namespace EVVONEX.Core
{
    public class LoginStage
    {
        /// <summary>
        /// Scene object looked up by GameObject.Find after loading; its children named by the next
        /// two constants are the camera and actor anchors.
        /// </summary>
        const string xjGoPathName = "[Scene]/prefab_xj";
        const string camGOName    = "campos";
        const string actorGOName  = "actorpos";
        /// <summary>
        /// Field of view in degrees given to the main camera each time it is parented to the camera
        /// anchor in ChangeStageState.
        /// </summary>
        const float fieldOfView   = 6.6f;
        
        /// <summary>
        /// curloginStageState is the state actually in effect; targetLoginStageState keeps the last
        /// requested one, so a request made before the anchors exist can be applied later by
        /// Update.
        /// </summary>
        ELoginStageState curloginStageState;
        ELoginStageState targetLoginStageState;

        /// <summary>
        /// Both anchors stay null until InitScene finds them; a null actor anchor is the signal
        /// used throughout this class for a scene that is not ready yet.
        /// </summary>
        Transform toCreateActorPos;
        Transform toCreateCamPos;

        /// <summary>
        /// Preview actors in the same order as the server role list, so a list index is the
        /// selection index used by ChooseIndex; ChooseIndex skips null entries.
        /// </summary>
        List<Actor> actors;
        /// <summary>
        /// Role list received while the actor anchor was still missing; Update retries it every
        /// frame and clears it once the actors are created.
        /// </summary>
        List<AuthRoleInfo> cacheSelectActors;//未解析的数据
        /// <summary>
        /// Selected role index; -1 means none, which makes ChooseIndex move every actor off screen.
        /// </summary>
        int chooseIndex;
        bool bInitChoice;
        int career;
        public LoginStage()
        {
        }

        #region init

        //注册监听
        public void Init()
        {
            // Each registration here is undone in Destroy with the same delegate, so Init and
            // Destroy should be called in pairs.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.AuthRsp, OnGetAuthRep);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.RoleListRsp, OnRoleListRsp);
            
            NotificationManager.Instance.AddListener(ENotificationInfo.selectroleani, OnSelectActor, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.createroleani, OnCreateActor, EListenerPriority.Low);

            chooseIndex = -1;
        }

        #endregion

        public void LoadGuideDup()
        {
            // Both states start at LoadScene, so Update begins polling the loading progress and
            // any earlier choose or create request is dropped.
            curloginStageState = ELoginStageState.LoadScene;
            targetLoginStageState = ELoginStageState.LoadScene;
            DupConfigECont ecd = DupTable.GetNewUserDupConfig();
            string scenename = ecd.dupName;
            int sceneID      = (int)ecd.id;

            LevelManager.Instance.SetDupProcesser(EdupTypeECont.NewRole, sceneID);
            LevelManager.Instance.StartNewProcesser(false);
        }

        public bool ChangeStageState(ELoginStageState targetState)
        {
                // The request is recorded before the readiness check, so a call that fails for
                // lack of anchors is replayed by Update once loading has finished.
                targetLoginStageState = targetState;
                // Returns false while InitScene has not found the actor anchor; the current state
                // is then left unchanged.
                if(toCreateActorPos == null)
                {
                    return false;
                }

                curloginStageState = targetLoginStageState;
                // States other than choose and create just become current, with no camera change.
                switch (curloginStageState)
                {
                    // Choose and create do the same work: Follow camera mode, camera parented to
                    // the camera anchor with zero local offset and rotation so it takes the
                    // anchor's exact pose, and the shadow camera centred on the actor anchor.
                    case ELoginStageState.ChooseActor:
                        CamManager.Instance.ChangeCamMode(ECamType.Follow);
                        Camera cam = CamManager.Instance.MainCam;
                        // Without a camera anchor the camera keeps its pose, but the shadow camera
                        // is still moved.
                        if (toCreateCamPos != null)
                        {
                            cam.fieldOfView = fieldOfView;
                            cam.transform.SetParent(toCreateCamPos);
                            cam.transform.localPosition = Vector3.zero;
                            cam.transform.localRotation = Quaternion.identity;
                        }

                        CamManager.Instance.UpdateShadowCamPos(toCreateActorPos.position);
                        break;
                    case ELoginStageState.CreateActor:
                        CamManager.Instance.ChangeCamMode(ECamType.Follow);
                        Camera cam1 = CamManager.Instance.MainCam;
                        if (toCreateCamPos != null)
                        {
                            cam1.fieldOfView = fieldOfView;
                            cam1.transform.SetParent(toCreateCamPos);
                            cam1.transform.localPosition = Vector3.zero;
                            cam1.transform.localRotation = Quaternion.identity;
                        }

                        CamManager.Instance.UpdateShadowCamPos(toCreateActorPos.position);
                break;
                }
            return true;
        }

        public void Update()
        {
            // Runs only after loading finished: a pending choose or create request is replayed;
            // once it succeeds the current state changes and this branch stops firing, while a
            // failure leaves it at LoadFinish and it retries next frame.
            if (curloginStageState == ELoginStageState.LoadFinish)
            {
                if (targetLoginStageState == ELoginStageState.ChooseActor || targetLoginStageState == ELoginStageState.CreateActor)
                {
                    ChangeStageState(targetLoginStageState);
                }
            }

            // Retry of a role list that arrived too early; the stored selection is applied to the
            // new actors before the cache is cleared.
            if(cacheSelectActors != null)
            {
                bool bSuc = CreateSelectActors(cacheSelectActors);
                if(bSuc)
                {
                    ChooseIndex(chooseIndex);
                    cacheSelectActors = null;
                }
            }

            switch (curloginStageState)
            {
                case ELoginStageState.LoadScene:
                    float currentProgress = LevelManager.Instance.LoadingProgress;
                    // The switch fires only when the progress reads exactly 0.75f; the state is
                    // set to LoadFinish before InitScene runs and before the load-finished command
                    // is posted.
                    if (currentProgress == 0.75f)
                    {
                        curloginStageState = ELoginStageState.LoadFinish;
                        InitScene();
                        NotificationManager.Instance.PostCommand(NoticeCommand.LOGIN_SCENE_LOAD_FINISH);
                    }
                    break;
            }
        }

        void InitScene()
        {
            // If the root or a child is missing, that anchor stays null, which keeps
            // ChangeStageState and CreateSelectActors failing so their callers keep retrying.
            GameObject xjGo = GameObject.Find(xjGoPathName);
            if (xjGo != null)
            {
                toCreateCamPos = xjGo.transform.Find(camGOName);
                toCreateActorPos = xjGo.transform.Find(actorGOName);
            }
        }

        void OnGetAuthRep(int protoID, byte[] content)
        {
            AuthRsp rep = ProtobufTool.PDeserialize<AuthRsp>(content);
            // The session is overwritten only when the response marks it as present; the role list
            // is handled either way.
            if (rep.sessionSpecified)
            {
                UserDataManager.Instance.Session = rep.session;
            }

            TryCreateSelectActors(rep.rolelist);
        }

        void OnRoleListRsp(int protoID, byte[] content)
        {
            RoleListRsp rep = ProtobufTool.PDeserialize<RoleListRsp>(content);

            // Any nonzero error code drops the response without touching the actors or the cache.
            if (rep.errCode != 0)
                return;
            TryCreateSelectActors(rep.rolelist);
        }

        void TryCreateSelectActors(List<AuthRoleInfo> infoList)
        {
            bool bSucc = CreateSelectActors(infoList);
            if (!bSucc)
            {
                // A later failing list replaces an earlier cached one, so only the newest role
                // list is kept.
                cacheSelectActors = infoList;
            }
        }

        bool CreateSelectActors(List<AuthRoleInfo> infoList)
        {
            // Returns false only when the actor anchor is missing; a null list counts as success
            // and leaves the current actors as they are.
            if (toCreateActorPos == null)
            {
                return false;
            }
            if (infoList == null)
            {
                return true;
            }
            // A fresh list replaces the previous one on every successful call.
            actors = new List<Actor>();
            for (int i = 0; i < infoList.Count; i++)
            {
                Actor ac = CreateActor(i,infoList[i]);
                actors.Add(ac);
            }
            return true;
        }

        void OnSelectActor(int noticeType, object oj)
        {
            // The payload must be a boxed double, otherwise the cast throws; it is floored, so 2.0
            // gives index 2, 1.7 gives 1 and -0.5 gives -1, which shows no actor.
            double res = (double)oj;
            float fId = (float)res;
            chooseIndex = Mathf.FloorToInt(fId);
            ChangeStageState(ELoginStageState.ChooseActor);
            ChooseIndex(chooseIndex);
        }

        void OnCreateActor(int noticeType, object oj)
        {
            double res = (double)oj;
            float fId = (float)res;
            // Floored the same way as the selection payload; the result both hides the actors and
            // serves as the CreateRole table id.
            career = Mathf.FloorToInt(fId);
            ChangeStageState(ELoginStageState.CreateActor);
            ChooseCareer(career);
            // Any running story is stopped first; a new one starts only when the table has a row
            // for this career.
            StoryManager.Instance.StopStory();
            CreateRoleECont ecord = CreateRoleTable.GetRoleConfigByID(career);
            if(ecord != null)
            StoryManager.Instance.StartPlayStoryByID((int)ecord.storyId, 0, 0, 0);
        }

        Actor CreateActor(int index,AuthRoleInfo arInfo)
        {
            if (toCreateActorPos == null)
            {
                return null;
            }
                // Ids start at 1: the role at index 0 gets actor id 1.
                uint actorid = (uint)index + 1;
                Vector3 pos = toCreateActorPos.position;
                PPlayerProp ppProp = new PPlayerProp();
                ppProp.roleType = arInfo.career;
                ppProp.avatar = arInfo.avatar;

                Vector3 ce = toCreateActorPos.eulerAngles;
                // Every preview actor is placed on the same anchor, facing the anchor's yaw minus
                // 90 degrees (an anchor yaw of 180 gives 90); ChooseIndex later moves the
                // unselected ones away.
                Actor ac = ActorManager.Instance.CreateLoginPlayer(actorid, ppProp, pos, ce.y - 90);
                return ac;

        }

        void ChooseIndex(int id)
        {
            if (actors == null)
            {
                return;
            }
            if (toCreateActorPos == null)
            {
                return;
            }
            // Actors other than the one at id are parked at (-500, -500, -500); an id of -1 or
            // past the end parks them all.
            for (int i = 0; i < actors.Count; i++)
            {
                Actor ac = actors[i];
                if (ac == null)
                    continue;
                if (i != id)
                {
                    ac.Pos = Vector3.one * -500;
                }
                else
                {
                    ac.Pos = toCreateActorPos.position;
                }
            }
        }

        /// <summary>
        /// Hides every preview actor by passing -1 to ChooseIndex; the career id is not used
        /// further here.
        /// </summary>
        void ChooseCareer(int id)
        {
            // 隐藏已有角色
            ChooseIndex(-1);

            if (toCreateActorPos == null)
            {
                return;
            }
        }

        public void Destroy()
        {
            // Removes exactly the delegates registered in Init, then resets both states to
            // LoadScene; the actors list is kept.
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.AuthRsp, OnGetAuthRep);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.RoleListRsp, OnRoleListRsp);

            NotificationManager.Instance.RemoveListener(ENotificationInfo.selectroleani, OnSelectActor);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.createroleani, OnCreateActor);
            curloginStageState = ELoginStageState.LoadScene;
            targetLoginStageState = ELoginStageState.LoadScene;

            cacheSelectActors = null;
        }
    }
}

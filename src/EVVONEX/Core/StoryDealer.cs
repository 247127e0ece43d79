/*
 * Carries out what the story nodes describe. Each node builds a dealer on enable, hands itself
 * over, and the dealer reads the node's public fields. StoryActorDealer creates a story actor, and
 * in wedding stories swaps it for the entity that matches a partner's career. Each frame it waits
 * for the model to load before playing a motion and attaching weapons, keeps the actor on its node
 * or a ride bone, and shows bubbles when play counts arrive. The other dealers start a sound or
 * move the main camera on enable and undo this on disable, sharing state through StoryManager.
 */
using System.Collections.Generic;
using EVVONEX;
using CusProtobuf;
using LuaInterface;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// Base for the dealers. OnDestroy releases whatever a dealer started, and here it does
    /// nothing.
    /// </summary>
    public class BaseStoryDealer
    {
        public virtual void OnDestroy()
        {
        }

    }

    #region Story Actor

    public class StoryActorDealer : BaseStoryDealer
    {
        private Actor actor;
        private StoryCreateActorNode node;
        private EVVONEX.UI.ActorOverHeadComp actorOverHeadComp;
        /// <summary>
        /// Set once Update sees the model loaded; PlayAni does nothing while it is false.
        /// </summary>
        private bool isEntityCreate;

        /// <summary>
        /// Slot 0 is the main hand and slot 1 the off hand; ShowWeapon creates each on first use.
        /// </summary>
        private WeaponInstance[] weaponInsArray = new WeaponInstance[2];
        /// <summary>
        /// Only entry 2 is read, by ParentTrans.
        /// </summary>
        private string[] boneNames = new string[]
            {
                "Bone002",
                "Bone004",
                "Bip001_Spine1",
                "Bone_wing",
            };
        /// <summary>
        /// Wedding couple info from StoryManager or the overhead notification. It is null in other
        /// stories, and then no actor swap or nickname fill-in happens.
        /// </summary>
        private CusProtobuf.WeddingEle storyActorInfo;
        /// <summary>
        /// Bones searched in the actor's model. A hit on the first is published as RideTransform1,
        /// and a hit on the second as RideTransform2.
        /// </summary>
        private const string riderboneName1 = "ride";
        private const string riderboneName2 = "ride_2";
        private Transform rideTrans;
        private GameObject propGO;
        /// <summary>
        /// Keeps updateStoryActorInfo to one run per enable.
        /// </summary>
        private bool isSetInfo = false;
        /// <summary>
        /// Caches for the spine bone and the actor's model, filled on first use by ParentTrans and
        /// BelongGO.
        /// </summary>
        private Transform parentTrans;
        /// <summary>
        /// Set only when wedding info is present; passed to the overhead UI each frame.
        /// </summary>
        private int storyID;
        private int main;
        private GameObject belongGO;

        /// <summary>
        /// On enable, creates the actor for node.actorID, applies wedding info if StoryManager has
        /// any, and subscribes to notifications. On disable, it tears everything down, which also
        /// unsubscribes, so repeated enable and disable cycles stay balanced.
        /// </summary>
        public void DealCreateActorNodeEnable(StoryCreateActorNode node, bool isEnable)
        {
            // Cleared first so the wedding setup and OnActorCreated run again for this enable.
            isSetInfo = false;
            isEntityCreate = false;
            this.node = node;
            if (isEnable)
            {
                int id = node.actorID;
                actor = ActorManager.Instance.CreateStroyActor(id);
                if (StoryManager.Instance.StoryActorInfo != null)
                {
                    storyActorInfo = StoryManager.Instance.StoryActorInfo;
                    StoryManager.Instance.ChangeActorShowState(false);
                    updateStoryActorInfo();
                }
                AddListener();
            }
            else
            {
                OnDestroy();
            }
        }

        private void AddListener()
        {
            NotificationManager.Instance.AddListener(NotificationID.UI_StoryOverHeadChanged, OnStoryOverHeadHeadChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(NotificationID.UI_DupPropCountUpdate, OnDupPropCountUpdate, EListenerPriority.Low);
        }

        private void RemoveListener()
        {
            NotificationManager.Instance.RemoveListener(NotificationID.UI_StoryOverHeadChanged, OnStoryOverHeadHeadChange);
            NotificationManager.Instance.RemoveListener(NotificationID.UI_DupPropCountUpdate, OnDupPropCountUpdate);
        }

        /// <summary>
        /// content must be a WeddingEle. If updateStoryActorInfo already ran this enable, only the
        /// stored info changes, and later bubbles use it for nicknames. The actor is rebuilt only
        /// when no info had reached the dealer yet.
        /// </summary>
        private void OnStoryOverHeadHeadChange(int messageID, object content)
        {
            storyActorInfo = (CusProtobuf.WeddingEle)content;
            StoryManager.Instance.ChangeActorShowState(false);
            updateStoryActorInfo();
        }

        private void OnDupPropCountUpdate(int messageID, object content)
        {
            // Each entry's key names a round and its value is a dialogue id.
            List<PPlayCount> playCountList = (List<PPlayCount>)content;
            OnStoryDialogUpdate(playCountList);
        }

        /// <summary>
        /// Called from the node's LateUpdate. It sets up the loaded model once, updates weapons,
        /// places the actor, and publishes and applies ride bones. It then updates the overhead UI
        /// and hides the real couple again each frame while wedding info exists.
        /// </summary>
        public void Update()
        {
            if (!isEntityCreate)
            {
                if (actor != null && actor.IsEntityCreated)
                {
                    isEntityCreate = true;
                    OnActorCreated();
                }
            }

            for (int i = 0; i < weaponInsArray.Length; i++)
            {
                WeaponInstance tempWeaponInstance = weaponInsArray[i];
                if (tempWeaponInstance != null)
                {
                    tempWeaponInstance.Update();
                }
            }

            if (actor != null)
            {
                // Follows the node's world pose; ChangeActorPos below may override it with a ride
                // bone in the same frame.
                actor.Pos = node.transform.position;
                actor.Rotation = node.transform.rotation;
            }

            // Any actor whose model has ride bones publishes them; actors 0 and 1 then sit on
            // RideTransform1 and RideTransform2.
            FindRideTransform();
            ChangeActorPos();
            if (actorOverHeadComp != null)
            {
                actorOverHeadComp.OnStroyLateProcess(storyID, node.actorID);
            }
            if (StoryManager.Instance.StoryActorInfo != null)
            {
                StoryManager.Instance.ChangeActorShowState(false);
            }
        }

        /// <summary>
        /// Shows each listed dialogue as a bubble over the actors its round is for. An id missing
        /// from the dialogue table ends the loop, so entries after it are not shown.
        /// </summary>
        private void OnStoryDialogUpdate(List<PPlayCount> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                int id = (int)list[i].value;
                StoryDialogECont storyDialogECont = StoryDialogTable.GetStoryDialogConfigByID(id);
                if (storyDialogECont == null)
                {
                    break;
                }

                string key = list[i].key;
                string content = TextTable.GetTextByID((int)storyDialogECont.textId);
                // Turns the table's %s into a format slot so a nickname can be filled in. Every %s
                // gets the same name: "%s and %s" with nick1 "A" shows "A and A".
                content = content.Replace("%s", "{0}");
                if (storyActorInfo != null)
                {
                    // Boy dialogues take nick1 and Girl dialogues nick2; other values skip
                    // formatting.
                    if (storyDialogECont.consObject == (uint)StoryDialogObjType.Boy)
                    {
                        content = string.Format(content, storyActorInfo.nick1);
                    }
                    else if (storyDialogECont.consObject == (uint)StoryDialogObjType.Girl)
                    {
                        content = string.Format(content, storyActorInfo.nick2);
                    }
                }

                // The key must also equal the dialogue's data. round1 goes to each actor in the
                // act list, round2 only to actor 0 and round3 only to actor 1; other keys are
                // ignored. For example, key "round2" with data "round2" shows the text over actor
                // 0 only.
                switch (key)
                {
                    case "round1":
                        if (string.Equals(key, storyDialogECont.data))
                        {
                            List<int> storyActList = StoryDialogTable.GetStoryActList(id);
                            for (int j = 0; j < storyActList.Count; j++)
                            {
                                if (node.actorID == storyActList[j])
                                {
                                    actor.Bubble.Set(content);
                                    // Leaves only the act-list loop; the outer loop goes on to the
                                    // next entry.
                                    break;
                                }
                            }
                        }
                        break;

                    case "round2":
                        if (string.Equals(key, storyDialogECont.data) && node.actorID == 0)
                        {
                            actor.Bubble.Set(content);
                        }
                        break;

                    case "round3":
                        if (string.Equals(key, storyDialogECont.data) && node.actorID == 1)
                        {
                            actor.Bubble.Set(content);
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// For actor 0 or 1, walks the story's action rows. For each row whose career matches that
        /// partner's role type, it replaces the actor with the row's entity and sets nickname and
        /// honor; with several matches the last one wins. It then shows or removes the overhead UI,
        /// whether or not wedding info exists.
        /// </summary>
        private void updateStoryActorInfo()
        {
            if (isSetInfo)
            {
                return;
            }

            isSetInfo = true;
            if (storyActorInfo != null)
            {
                Actor player = ActorManager.Instance.Player;

                StroyECont storyConfig;
                storyID = StoryManager.Instance.StroyID;
                storyConfig = StoryTable.GetStoryConfigByID(storyID);

                List<int> list = StoryTable.GetStoryActionList(storyID);
                for (int i = 0; i < list.Count; i++)
                {
                    StoryActionECont row = StoryActionTable.GetStoryConfigByID(list[i]);
                    if (node.actorID == 0)
                    {
                        if (row.career == storyActorInfo.roleType1)
                        {
                            int entityID = (int)row.entityId;
                            if (actor != null)
                            {
                                ActorManager.Instance.DestroyActor(actor);
                            }
                            actor = ActorManager.Instance.CreateStroyActor(entityID);
                            actor.ActData.NickName = storyActorInfo.nick1;
                            actor.ActData.honorID = ConstTable.InitWeddingHonor(storyActorInfo.roleType1);
                            // Has effect only if isEntityCreate is already true. On a fresh enable
                            // it is false, and the motion comes from OnActorCreated instead.
                            PlayAni(node.actorState, (int)row.main);
                            // Marks the actor when the local player is this partner.
                            if (player != null && player.ActData.PlayerID == storyActorInfo.playerId1)
                            {
                                actor.IsInMarryStory = true;
                            }
                        }
                    }
                    else if (node.actorID == 1)
                    {
                        if (row.career == storyActorInfo.roleType2)
                        {
                            int entityID = (int)row.entityId;
                            if (actor != null)
                            {
                                ActorManager.Instance.DestroyActor(actor);
                            }
                            actor = ActorManager.Instance.CreateStroyActor(entityID);
                            actor.ActData.NickName = storyActorInfo.nick2;
                            actor.ActData.honorID = ConstTable.InitWeddingHonor(storyActorInfo.roleType2);
                            PlayAni(node.actorState, (int)row.second);
                            if (player != null && player.ActData.PlayerID == storyActorInfo.playerId2)
                            {
                                actor.IsInMarryStory = true;
                            }
                        }
                    }
                }
            }
            showActorHeadComp(node.showUI);
        }

        /// <summary>
        /// null clears the props of both slots. Otherwise namesArray needs two entries. A non-empty
        /// path creates that slot's instance on first use, bound to the current actor, or
        /// re-parents the existing one, then loads the prop; an empty path clears that slot.
        /// </summary>
        private void ShowWeapon(string[] namesArray)
        {
            if (namesArray == null)
            {
                WeaponInstance mainWeaponInstance = weaponInsArray[0];
                if (mainWeaponInstance != null)
                {
                    mainWeaponInstance.ChangeProp(null);
                }

                mainWeaponInstance = weaponInsArray[1];
                if (mainWeaponInstance != null)
                {
                    mainWeaponInstance.ChangeProp(null);
                }
                return;
            }

            string pathMainWeaponPath = namesArray[0];
            string pathSecondWeaponPath = namesArray[1];

            if (!string.IsNullOrEmpty(pathMainWeaponPath))
            {
                WeaponInstance mainWeaponInstance = weaponInsArray[0];
                if (mainWeaponInstance == null)
                {
                    mainWeaponInstance = new WeaponInstance();
                    weaponInsArray[0] = mainWeaponInstance;
                    mainWeaponInstance.Init(EPropInstanceType.MainWeapon, actor);
                }
                else
                {
                    mainWeaponInstance.ResetParent();
                }

                mainWeaponInstance.ChangeProp(pathMainWeaponPath);
                mainWeaponInstance.Update();
            }
            else
            {
                WeaponInstance mainWeaponInstance = weaponInsArray[0];
                if (mainWeaponInstance != null)
                {
                    mainWeaponInstance.ChangeProp(null);
                }
            }

            if (!string.IsNullOrEmpty(pathSecondWeaponPath))
            {
                WeaponInstance secWeaponInstance = weaponInsArray[1];
                if (secWeaponInstance == null)
                {
                    secWeaponInstance = new WeaponInstance();
                    weaponInsArray[1] = secWeaponInstance;
                    secWeaponInstance.Init(EPropInstanceType.SecondWeapon, actor);
                }
                else
                {
                    secWeaponInstance.ResetParent();
                }

                secWeaponInstance.ChangeProp(pathSecondWeaponPath);
                secWeaponInstance.Update();
            }
            else
            {
                WeaponInstance mainWeaponInstance = weaponInsArray[1];
                if (mainWeaponInstance != null)
                {
                    mainWeaponInstance.ChangeProp(null);
                }
            }
        }

        /// <summary>
        /// Hides each weapon instance that has been created.
        /// </summary>
        private void HideWeapon(PreviewModelInfo previewModelInfo)
        {
            if (weaponInsArray == null)
                return;

            for (int i = 0; i < weaponInsArray.Length; i++)
            {
                WeaponInstance tempWeaponInstance = weaponInsArray[i];
                if (tempWeaponInstance != null)
                {
                    tempWeaponInstance.Hide();
                }
            }
        }

        /// <summary>
        /// Runs once the model has loaded: plays the node's state and motion, then attaches its
        /// main-hand and off-hand weapons.
        /// </summary>
        private void OnActorCreated()
        {
            PlayAni(node.actorState, node.motionID);
            string[] Weapon = { node.mainWeaponName, node.offWeaponName };
            ShowWeapon(Weapon);
        }

        /// <summary>
        /// showUI 1 creates an overhead UI. It first sets the actor's height from the story entity
        /// table when that table has a nonzero entry for node.actorID. Any other value removes the
        /// existing UI.
        /// </summary>
        private void showActorHeadComp(int showUI)
        {
            if (showUI == 1)
            {
                actorOverHeadComp = new EVVONEX.UI.ActorOverHeadComp();
                float height = StoryEntityTable.GetEntityHeightByID(node.actorID);
                if (height != 0)
                {
                    actor.ActData.Height = height;
                }
                actorOverHeadComp.Show(actor);
            }
            else
            {
                OnDestroyActorOverHeadComp();
            }
        }

        /// <summary>
        /// Only StoryState queues a motion; other states do nothing. A motionID below 100 is a
        /// group index and 100 or more a group id: 3 sets groupIndex 3, and 1201 sets groupID 1201.
        /// </summary>
        private void PlayAni(int stateIndex, int motionID)
        {
            if (actor == null || !isEntityCreate)
            {
                return;
            }

            ECharactorStateECont state = (ECharactorStateECont)stateIndex;
            if (state == ECharactorStateECont.StoryState)
            {
                StoryMotionCommand command = new StoryMotionCommand();
                if (motionID < 100)
                {
                    command.groupIndex = motionID;
                }
                else
                {
                    command.groupID = motionID;
                }
                actor.EnqueueCommand(command);
            }
        }

        /// <summary>
        /// Called on disable and again on node destroy.
        /// </summary>
        public override void OnDestroy()
        {
            RemoveListener();
            // Must come before the actor is destroyed, because OnDestroyActorOverHeadComp acts
            // only while actor is set.
            OnDestroyActorOverHeadComp();
            if (actor != null)
            {
                ActorManager.Instance.DestroyActor(actor);
                actor = null;
            }

            isEntityCreate = false;

            if (weaponInsArray != null)
            {
                for (int i = 0; i < weaponInsArray.Length; i++)
                {
                    if (weaponInsArray[i] != null)
                    {
                        weaponInsArray[i].Destroy();
                    }
                }
            }
            // Cleared for every actor; any actor still in the story publishes its ride bones again
            // in its next Update.
            StoryManager.Instance.RideTransform1 = null;
            StoryManager.Instance.RideTransform2 = null;
            // Shows the real couple again; without wedding info this changes nothing.
            StoryManager.Instance.ChangeActorShowState(true);
        }

        private void OnDestroyActorOverHeadComp()
        {
            if (actor != null && actorOverHeadComp != null)
            {
                actorOverHeadComp.OnDestroy();
            }
        }

        /// <summary>
        /// Only actors 0 and 1 ride; other ids keep the node's pose.
        /// </summary>
        private void ChangeActorPos()
        {
            if (node.actorID == 0)
            {
                Transform rideTrans = StoryManager.Instance.RideTransform1;
                CalculateActorTrns(rideTrans);
            }
            if (node.actorID == 1)
            {
                Transform rideTrans = StoryManager.Instance.RideTransform2;
                CalculateActorTrns(rideTrans);
            }
        }

        /// <summary>
        /// Nothing moves until the ride bone, spine bone and actor all exist. The TRS translation
        /// column is the bone's world position whatever the scale, so a bone at (1, 2, 3) puts the
        /// actor at (1, 2, 3). The rotation is read back from the matrix built with the spine
        /// bone's local scale.
        /// </summary>
        private void CalculateActorTrns(Transform rideTrans)
        {
            if (rideTrans == null || ParentTrans == null || actor == null)
            {
                return;
            }

            Vector3 pos = rideTrans.position;
            Matrix4x4 matrix = Matrix4x4.TRS(rideTrans.position, rideTrans.rotation, ParentTrans.localScale);
            actor.Pos = new Vector3(matrix.m03, matrix.m13, matrix.m23);
            actor.Rotation = FormatChangeTool.QuaternionFromMatrix(matrix);
        }

        /// <summary>
        /// Searches the model each frame; a bone that is not found leaves the published value as it
        /// was.
        /// </summary>
        private void FindRideTransform()
        {
            if (actor != null && actor.InnerGO != null)
            {
                Transform ride1 = FindDeepChild(actor.InnerGO.transform, riderboneName1);
                Transform ride2 = FindDeepChild(actor.InnerGO.transform, riderboneName2);
                if (ride1 != null)
                {
                    StoryManager.Instance.RideTransform1 = ride1;
                }
                if (ride2 != null)
                {
                    StoryManager.Instance.RideTransform2 = ride2;
                }
            }
        }

        /// <summary>
        /// Depth-first search in child order, testing the node itself first. It returns the first
        /// exact name match, which may be aParent, or null.
        /// </summary>
        private Transform FindDeepChild(Transform aParent, string aName)
        {
            if (string.Equals(aParent.name, aName))
            {
                return aParent;
            }
            for (int i = 0; i < aParent.childCount; i++)
            {
                Transform childTrans = aParent.GetChild(i);
                Transform target = FindDeepChild(childTrans, aName);
                if (target != null)
                    return target;
            }
            return null;
        }

        /// <summary>
        /// The first spine bone under the actor's model, cached once found; while none is found,
        /// each call searches again.
        /// </summary>
        private Transform ParentTrans
        {
            get
            {
                if (parentTrans != null)
                    return parentTrans;

                if (BelongGO != null)
                {
                    string name = boneNames[2];
                    parentTrans = FindDeepChild(BelongGO.transform, name);
                    return parentTrans;
                }
                return null;
            }
        }

        /// <summary>
        /// Caches the actor's model. A destroyed model compares equal to null in Unity, so the
        /// cache is then refilled from the current actor.
        /// </summary>
        private GameObject BelongGO
        {
            get
            {
                if (belongGO != null)
                    return belongGO;

                if (actor == null || actor.InnerGO == null)
                {
                    belongGO = null;
                    return null;
                }

                belongGO = actor.InnerGO;
                return actor.InnerGO;
            }
        }
    }
    #endregion

    #region Story Audio
    public class StoryAudioDealer : BaseStoryDealer
    {
        private StoryAudioNode node;
        private AudioInstance audioInstance;
        /// <summary>
        /// On enable, plays audioName at the origin after delayTime and keeps the instance so
        /// disable can stop it.
        /// </summary>
        public void DealAudioEnable(StoryAudioNode node, bool isEnable)
        {
            this.node = node;
            if (isEnable)
            {
                // Only 1 loops; any other value plays once.
                bool loop = node.loop == 1 ? true : false;
                audioInstance = AudioManager.Instance.PlaySound(node.audioName, node.delayTime, Vector3.zero, loop);
            }
            else
            {
                OnDestroy();
            }
        }

        public override void OnDestroy()
        {
            if (audioInstance != null)
            {
                AudioManager.Instance.StopSound(audioInstance);
                audioInstance = null;
            }
        }
    }
    #endregion

    #region Story BgMuice
    public class StoryBgMuiceDealer : BaseStoryDealer
    {
        private StoryBgMuiceNode node;
        private AudioInstance audioInstance;

        /// <summary>
        /// If AudioManager reports the track already playing, nothing new starts and audioInstance
        /// stays as it was.
        /// </summary>
        public void DealBgMuiceEnable(StoryBgMuiceNode node, bool isEnable)
        {
            this.node = node;
            if (isEnable)
            {
                bool sameMuice = AudioManager.Instance.isBGPlaying(node.audioName);
                if(!sameMuice)
                    audioInstance = AudioManager.Instance.PlayBGSound(node.audioName);
            }
            else
            {
                OnDestroy();
            }
        }

        /// <summary>
        /// Empty, so the music keeps playing after the node is disabled.
        /// </summary>
        public override void OnDestroy()
        {

        }
    }
    #endregion

    #region Story Cam
    public class StoryCamDealer : BaseStoryDealer
    {
        /// <summary>
        /// Without wedding info, every viewer gets the story camera. With it, only a local player
        /// who is one of the two partners does; others, or no player, get follow mode.
        /// </summary>
        public void DealCamEnable(StoryCamNode node, bool isEnable)
        {
            if (isEnable)
            {
                if (StoryManager.Instance.StoryActorInfo == null)
                {
                    ChangeStoryCamera(node);
                }
                else
                {
                    Actor player = ActorManager.Instance.Player;
                    if (player != null)
                    {
                        if (StoryManager.Instance.StoryActorInfo.playerId1 == player.ActData.PlayerID
                        || StoryManager.Instance.StoryActorInfo.playerId2 == player.ActData.PlayerID)
                        {
                            ChangeStoryCamera(node);
                        }
                        else
                        {
                            ChangeMainCamera();
                        }
                    }
                    else
                    {
                        ChangeMainCamera();
                    }
                }
            }
            else
            {
                ChangeMainCamera();
            }
        }

        /// <summary>
        /// Switches to story mode, then puts the camera on the node with zero offset, unit scale
        /// and no rotation, so it sees exactly from the node and moves with it. This overwrites any
        /// pose the mode switch set.
        /// </summary>
        private void ChangeStoryCamera(StoryCamNode node)
        {
            CamManager.Instance.ChangeCamMode(ECamType.Story);
            Camera mainCamera = CamManager.Instance.MainCam;
            if (mainCamera != null)
            {
                mainCamera.fieldOfView = node.fieldOfView;
                mainCamera.transform.SetParent(node.transform);
                mainCamera.transform.localPosition = Vector3.zero;
                mainCamera.transform.localScale = Vector3.one;
                mainCamera.transform.localRotation = Quaternion.identity;
            }
        }

        /// <summary>
        /// SetParent(null) keeps the world pose, so the camera stays where the story left it until
        /// follow mode moves it.
        /// </summary>
        private void ChangeMainCamera()
        {
            Camera mainCamera = CamManager.Instance.MainCam;
            if (mainCamera != null)
            {
                mainCamera.transform.SetParent(null);
            }
            CamManager.Instance.ChangeCamMode(ECamType.Follow);
        }

        /// <summary>
        /// Same steps as ChangeMainCamera.
        /// </summary>
        public override void OnDestroy()
        {
            Camera mainCamera = CamManager.Instance.MainCam;
            if (mainCamera != null)
            {
                mainCamera.transform.SetParent(null);
            }
            CamManager.Instance.ChangeCamMode(ECamType.Follow);
        }
    }
    #endregion
}

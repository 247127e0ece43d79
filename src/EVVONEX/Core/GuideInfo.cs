/*
 * Runs one tutorial guide, built from a table row, through the states None, Checking, Active and
 * Finish. Update is called each frame by the guide manager and moves the state one step when its
 * check passes. Start-node and function-open guides leave None only through TryChangeToActive.
 * Activation waits until the target canvas is shown, then asks the display manager to start the
 * guide and plays its audio. A trigger click or a skip sets isFinish, which drives Finish and then
 * None, and each entry into Finish counts an activation and sends a completion request.
 */
using CusProtobuf;
using System;
using System.Collections.Generic;
using EVVONEX;
using EVVONEX.UI;
using EVVONEX.Net;


namespace EVVONEX.Core
{
    public class GuideInfo  {
        public enum EGuideState
        {
            None,
            Checking,
            Active,
            Finish
        }
        private EGuideType guideType;
        private uint id;
        private uint arg;
        private string argString;
        private string toShowCanvasName;
        private string[] toShowDetailName;
        private string toCheckButtonName;
        /// <summary>
        /// True when the row's restart value is 0; after its first activation such a guide never
        /// re-enters Checking.
        /// </summary>
        private bool activeOnce;
        private EGuideState guideState;
        /// <summary>
        /// Number of times the guide has entered Finish; other guides read it in their prerequisite
        /// check.
        /// </summary>
        private int activeTimes;
        private uint beforeID;
        /// <summary>
        /// Set by the manager. It is null when no earlier row has the prerequisite ID, and then no
        /// prerequisite gate applies.
        /// </summary>
        private GuideInfo beforeGuide;
        private string commandToSend;
        /// <summary>
        /// Set by a trigger click or a skip and cleared on entering Checking; it moves Active to
        /// Finish and Finish to None.
        /// </summary>
        private bool isFinish;

        private int textID;
        private string toShowText;
        private int shape;

        /// <summary>
        /// Guides to mark finished when this one is skipped or reported complete by the server;
        /// null when the row lists none.
        /// </summary>
        private List<int> toSkipIDs;

        /// <summary>
        /// True while activation waits for the target canvas; Update then retries ChangeToActive
        /// each frame.
        /// </summary>
        private bool isBlockingActive;
        public GuideInfo(GuideConditionECont gce)
        {
            isBlockingActive = false;
            id = gce.id;
            guideType = (EGuideType)gce.type;
            activeTimes = 0;
            arg = gce.arg;
            argString = gce.argString;
            beforeID = gce.before;
            activeOnce = gce.restart == 0 ? true : false;
            guideState = EGuideState.None;
            toShowCanvasName = gce.toShowCanvas;
            commandToSend = gce.command;        
            if (!string.IsNullOrEmpty(gce.toShowComp))
            {
                toShowDetailName = gce.toShowComp.Split('|');
            }
            toCheckButtonName = gce.toCheckTrigger;
            textID = (int)gce.textId;
            if (textID > 0)
            {
                toShowText = TextTable.GetTextByID(textID);
            }
            shape = (int)gce.selectType;
            string skipIDStr = gce.skipGuide;
            toSkipIDs = ChangeStringToIDs(skipIDStr);
        }
        /// <summary>
        /// Drops the first and last characters as delimiters and parses the rest as comma-separated
        /// integers: "[3,15]" gives 3 and 15. A null or empty string gives null, and a non-numeric
        /// item makes int.Parse throw.
        /// </summary>
        List<int> ChangeStringToIDs(string str)
        {
            if (string.IsNullOrEmpty(str))
                return null;
            int endIndex = str.Length - 2;
            str = str.Substring(1, endIndex);
            var tmpStrs = str.Split(',');
            List<int> rlt = new List<int>();
            for (int i = 0; i < tmpStrs.Length; i++)
            {
                int tmpInt = int.Parse(tmpStrs[i]);
                rlt.Add(tmpInt);
            }
            return rlt;
        }
        public int ActiveTimes
        {
            get { return activeTimes; }
        }
        public uint ID
        {
            get { return id; }
        }
        public uint BeforeID
        {
            get
            { return beforeID; }
        }
        public GuideInfo BeforeGuide
        {
            get { return beforeGuide; }
            set { beforeGuide = value; }
        }
        public EGuideType GuideType
        {
            get { return guideType; }
        }

        public EGuideState GuideState
        {
            get { return guideState; }
        }
        /// <summary>
        /// External trigger used for start-node and function-open guides. It first moves an
        /// eligible guide from None to Checking, then activates it only if id equals the row's arg
        /// and any linked prerequisite has finished. Returns true when activation was attempted,
        /// even if the canvas is not shown yet.
        /// </summary>
        public bool TryChangeToActive(int id)
        {
            if (ShouldChangeToCheckingState())
            {
                ChangeToChecking();
            }
            if (ShouldChangeToActiveState(id))
            {
                ChangeToActive();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Forces Finish whatever the current state and always returns true. Entering Finish also
        /// sends a completion request, and this includes IDs handed in by the manager's
        /// SetFinishedIDs.
        /// </summary>
        public bool TryChangeToFinish()
        {
            ChangeToFinish();
            return true;
        }

        /// <summary>
        /// Marks this guide's skip list finished; the manager calls it for each guide the server
        /// reports complete.
        /// </summary>
        public void TryChangeSkipContensFinish()
        {
            GuideLogicManager.Instance.SetFinishedIDs(toSkipIDs);
        }
        public void Update()
        {
            // A pending activation is retried before the state switch, so it proceeds as soon as
            // the canvas appears.
            if (isBlockingActive)
            {
                ChangeToActive();
            }
            switch (guideState)
            {
                case EGuideState.None:
                    
                    // These two types leave None only through TryChangeToActive, which the manager
                    // calls on a node start or a function opening.
                    if(guideType == EGuideType.OnStartNode || guideType == EGuideType.OnFuncOpen)
                    {
                        break;
                    }
                    bool onNoneDetect = ShouldChangeToCheckingState();
                    if (onNoneDetect)
                    {
                        ChangeToChecking();
                    }
                    break;
                case EGuideState.Checking:
                    // Called without an ID, so start-node and function-open guides pass here only
                    // when their arg is 0.
                    bool onCheckingDetect = ShouldChangeToActiveState();
                    if (onCheckingDetect)
                    {
                        ChangeToActive();
                    }
                    break;
                case EGuideState.Active:
                    bool onActiveDetect = ShouldChangeToFinishState();
                    if(onActiveDetect)
                    {
                        ChangeToFinish();
                    }
                    break;
                case EGuideState.Finish:
                    // After a click isFinish is still true, so a clicked guide returns to None on
                    // the next frame. A guide put in Finish by TryChangeToFinish with isFinish
                    // false stays in Finish.
                    bool onFinishDetect = ShouldChangeToNoneState();
                    if(onFinishDetect)
                    {
                        ChangeToNone();
                    }
                    break;                     
            }
        }

        /// <summary>
        /// The first activation is always eligible; later ones are eligible only when the row
        /// allows a restart. With restart 0 and activeTimes 1 this returns false, so the guide
        /// stays in None.
        /// </summary>
        bool ShouldChangeToCheckingState()
        {
            if(activeTimes == 0)
            {
                return ShouldActiveChecking();
            }
            else
            {
                if (activeOnce)
                    return false;
                else
                    return ShouldActiveChecking();
            }
        }
        /// <summary>
        /// Start-node, open-UI, function-open and task-accept guides are always eligible.
        /// Task-finish guides are eligible only while task arg is in progress or acceptable.
        /// </summary>
        bool ShouldActiveChecking()
        {
            switch (guideType)
            {
                case EGuideType.OnStartNode:
                case EGuideType.OnOpenUI:
                case EGuideType.OnFuncOpen:
                case EGuideType.OnTaskAccept:    
                    return true;
                case EGuideType.OnTaskFinish:
                    if(IsTaskInprocess() || IsTaskAcceptable())
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }
        void ChangeToChecking()
        {
            if (guideState == EGuideState.None)
            {
                guideState = EGuideState.Checking;
                isFinish = false;
            }
        }
        bool ShouldChangeToActiveState(int inputID = 0)
        {
            // Prerequisite gate: a guide whose linked before-guide has never finished keeps
            // waiting. If no before-guide was linked, nothing is blocked.
            if (beforeID != 0 && beforeGuide!=null && beforeGuide.activeTimes == 0)
                return false;

            switch (guideType)
            {
                case EGuideType.OnStartNode:
                case EGuideType.OnFuncOpen:
                    // Start-node and function-open guides need the caller's ID to equal arg and
                    // must already be in Checking.
                    if(guideState == EGuideState.Checking && inputID == arg)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case EGuideType.OnOpenUI:
                    if (IsUICompActive(argString))
                    {
                        return true;
                    }
                    break;
                case EGuideType.OnTaskAccept:
                    if(IsTaskInprocess())
                    {
                        return true;
                    } 
                    break;
                case EGuideType.OnTaskFinish:
                    if(CanOnTaskFinishActive())
                    {
                        return true;
                    }
                    break;

            }
            return false;
        }
        void ChangeToActive()
        {
            // If StartGuide fails, the state is unchanged and isBlockingActive is cleared, so the
            // guide is retried only through the normal state checks.
            if (guideState != EGuideState.Active)
            {
                // While blocked this runs every frame; the command is posted only on the first
                // attempt, not on each retry until the canvas shows.
                if (!isBlockingActive && !string.IsNullOrEmpty(commandToSend))
                {
                    NotificationManager.Instance.PostCommand(commandToSend);   
                }
                // If the target canvas is missing, hidden or moving, activation is deferred and
                // Update keeps retrying.
                if(!IsUICompActive(toShowCanvasName))
                {
                    isBlockingActive = true;                    
                }
                else
                {
                    isBlockingActive = false;

                    // OnTriggerCilck and OnSkip are handed over as callbacks. The state becomes
                    // Active only when the display manager accepts the guide.
                    bool result = GuideDspManager.Instance.StartGuide(toShowCanvasName, toShowDetailName,toCheckButtonName,toShowText,shape, OnTriggerCilck, OnSkip);
                    if (result)
                    {
                        guideState = EGuideState.Active;
                        OnReallyActiveGuide();
                    }
                }                
            }
        }
        private void OnReallyActiveGuide()
        {
            PlayAudioIfNeeded();
        }
        private void PlayAudioIfNeeded()
        {
            // Audio plays only when the row exists and its audio field was set. The instance is
            // kept so that a click or skip can stop it.
            GuideConditionECont gace = GuideTable.GetGuideConditionByID(id);
            if(gace != null && gace.audioSpecified)
            {
                uint audioID = gace.audio;
                audioInstance = AudioManager.Instance.PlaySoundID((int)audioID);
            }
        }
        AudioInstance audioInstance;
        /// <summary>
        /// Trigger callback: closes the display, sets isFinish so the next Update moves Active to
        /// Finish, and stops any audio.
        /// </summary>
        private void OnTriggerCilck(string name)
        {
            GuideDspManager.Instance.OnGuideFinish();
            isFinish = true;
            StopAudio();
        }
        /// <summary>
        /// A skip finishes this guide the same way a click does, and also marks each guide in the
        /// skip list finished through the manager.
        /// </summary>
        private void OnSkip(bool result)
        {
            OnTriggerCilck(null);
            if (toSkipIDs != null)
            {
                GuideLogicManager.Instance.SetFinishedIDs(toSkipIDs);
            }
            
            StopAudio();
        }
        private void StopAudio()
        {
            if (audioInstance != null)
            {
                audioInstance.StopPlay();
                audioInstance = null;
            }
        }
        bool ShouldChangeToFinishState()
        {
            return isFinish;
        }
        /// <summary>
        /// Entering Finish counts one more activation and sends the completion request; a call
        /// while already in Finish does nothing.
        /// </summary>
        void ChangeToFinish()
        {
            if (guideState != EGuideState.Finish)
            {
                guideState = EGuideState.Finish;
                activeTimes++;
                SendMessageToServer();
            }
        }
        bool ShouldChangeToNoneState()
        {
            return isFinish;
        }
        void ChangeToNone()
        {
            if(guideState != EGuideState.None)
            {
                guideState = EGuideState.None;
            }
        }
        /// <summary>
        /// True when task arg appears in the in-progress list; a null list counts as not found.
        /// </summary>
        bool IsTaskInprocess()
        {
            List<TaskItem> tasks = TaskManager.Instance.GetInProgressTask();
            if (tasks == null)
                return false;
            for(int i = 0;i<tasks.Count;i++)
            {
                var task = tasks[i];
                if(task.taskID == arg)
                {
                    return true;
                }
            }
            return false; 
        }
        bool IsTaskAcceptable()
        {
            List<TaskItem> tasks = TaskManager.Instance.GetAcceptableTask();
            if (tasks == null)
                return false;
            
            for (int i = 0; i < tasks.Count; i++)
            {
                var task = tasks[i];
                if (task.taskID == arg)
                {
                    return true;
                }
            }
            return false;
        }
        bool CanOnTaskFinishActive()
        {
            bool result = TaskManager.Instance.CheckFinishTaskByID((int)this.arg);
            return result;
        }

        /// <summary>
        /// A component counts as active only when it is found, shown and not moving.
        /// </summary>
        bool IsUICompActive(string compInsName)
        {
            UICompInstance ins = UICompInstanceManager.Instance.FindCompInstanceInSceneByID(compInsName);
            if (ins != null && ins.isShow && !ins.IsMoving())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports this guide's ID in a GuideCompleteReq; the manager handles the matching
        /// completion response.
        /// </summary>
        private void SendMessageToServer()
        {
            GuideCompleteReq gcr = new GuideCompleteReq
                {
                    guideId = (int)id
                };
            byte[] body = ProtobufTool.PSerialize(gcr);
            PackageForSend packageForSend = new PackageForSend(EProtocol.GuideCompleteReq, body);
            NetworkManager.Instance.SendMessageToServer(packageForSend);
        }
    }
}

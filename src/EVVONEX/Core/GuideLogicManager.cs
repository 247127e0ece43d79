/*
 * Owns every GuideInfo built from the guide table and feeds them events. Update ticks each guide
 * once per frame, a function-open notice or a StartNode call triggers the matching guides, and
 * server responses mark guides finished. Init must run before the other calls, because it
 * registers the network and notification handlers and builds the list; Destroy unregisters the
 * handlers. When a function opens while no guide is shown, its open animation plays first, and the
 * guide check waits for OnActiveNewModuleFinish.
 */
using CusProtobuf;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    public class GuideLogicManager
    {
        public static GuideLogicManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GuideLogicManager();
                }
                return instance;
            }
        }
         private static GuideLogicManager instance;
        /// <summary>
        /// One entry per table row, in table order; null until InitList runs.
        /// </summary>
        List<GuideInfo> checkInfoList;

        /// <summary>
        /// ID of a function whose open animation is pending, or 0 when none is pending. There is
        /// one slot only, so a later opening overwrites an earlier one.
        /// </summary>
        int cacheModuleActiveID;
        /// <summary>
        /// Set to the table row count by InitList, then to the number of completed IDs by the init
        /// response.
        /// </summary>
        int totalGuideCount;
        public GuideLogicManager()
        {
        }
        public void Init()
        {
            NotificationManager.Instance.AddListener(ENotificationInfo.SYSTEM_FUNC_FIRST_OPEN_MSG, OnSysFuncOpen, EListenerPriority.Low);
            EVVONEX.Net.NetworkEventManager.Instance.RegisterEventHandler(EProtocol.GuideInitRsp, OnReceiveGuideInitRsq);
            EVVONEX.Net.NetworkEventManager.Instance.RegisterEventHandler(EProtocol.GuideCompleteRsp, OnReceiveGuideCompleteRsp);
            InitList();
        }
        public void Destroy()
        {
            NotificationManager.Instance.RemoveListener(ENotificationInfo.SYSTEM_FUNC_FIRST_OPEN_MSG, OnSysFuncOpen);
            EVVONEX.Net.NetworkEventManager.Instance.RemoveEventHandler(EProtocol.GuideInitRsp, OnReceiveGuideInitRsq);
            EVVONEX.Net.NetworkEventManager.Instance.RemoveEventHandler(EProtocol.GuideCompleteRsp, OnReceiveGuideCompleteRsp);
        }
        public void Update()
        {
            CheckInfoInList();
        }

        #region SysFunc function open
        /// <summary>
        /// obj carries the function ID as a boxed int. With no guide shown, a function that has a
        /// config row plays its open animation, and the guide check waits for it. Otherwise guides
        /// are checked at once, except while the OpenModule display runs, when the ID is not
        /// checked at all.
        /// </summary>
        public void OnSysFuncOpen(int id, object obj)
        {
            int funcID = (int)obj;
            
            EDspType state = GuideDspManager.Instance.CurrentGuideState;
            bool hasAni = true;
            
            if(state == EDspType.None)
            {
                hasAni = CheckIfNeedOpenFuncAni(funcID);
            }
            else
            {
                hasAni = false;
            }
            
            if (!hasAni && state != EDspType.OpenModule)
            {
                CheckSysFuncOpenForGuide(funcID);
            }
        }

        /// <summary>
        /// Offers the ID to every function-open guide; each one activates only if the ID equals its
        /// arg.
        /// </summary>
        void CheckSysFuncOpenForGuide(int id)
        {
            for (int i = 0; i < checkInfoList.Count; i++)
            {
                GuideInfo eachGI = checkInfoList[i];
                if (eachGI.GuideType == EGuideType.OnFuncOpen)
                {
                    eachGI.TryChangeToActive(id);
                    
                }
            }
        }
        /// <summary>
        /// Returns true whenever the function has a config row, even when no canvas is named. It
        /// also posts the row's command and caches the ID for OnActiveNewModuleFinish.
        /// </summary>
        bool CheckIfNeedOpenFuncAni(int id)
        {
            FuncECont funcEC = FuncTable.GetFuncConfigByID((uint)id);
            if(funcEC!=null)   
            {                
                string command = funcEC.command;
                if (!string.IsNullOrEmpty(command))
                {
                    NotificationManager.Instance.PostCommand(command);
                }

                //showfunction animation
                cacheModuleActiveID = id;
                string name = funcEC.toShowCanvas;
                if (!string.IsNullOrEmpty(name))
                {

                    string[] toShowPos = null;
                    if(!string.IsNullOrEmpty(funcEC.toShowComp))
                    {
                        toShowPos = funcEC.toShowComp.Split('|');
                    } 
                    int title = (int)funcEC.title;
                    GuideDspManager.Instance.DoWhenActiveNewModule(name,toShowPos,title);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the deferred guide check for the cached function ID once, then clears it; with no
        /// cached ID it does nothing.
        /// </summary>
        public void OnActiveNewModuleFinish()
        {
            if (cacheModuleActiveID>0)
            {
                CheckSysFuncOpenForGuide(cacheModuleActiveID);
                cacheModuleActiveID = 0;
               
            }
        }

        /// <summary>
        /// Guides are matched by their own ID, but TryChangeToActive compares that ID with arg, so
        /// such a guide activates only when its arg equals its ID.
        /// </summary>
        public void StartNode(int id)
        {
            if (checkInfoList == null)
                return;
            for(int i = 0;i<checkInfoList.Count;i++)
            {
                var info = checkInfoList[i];
                if(info.ID == id && info.GuideType == EGuideType.OnStartNode)
                {
                    info.TryChangeToActive(id);
                }
            }
        }        

        #endregion
        /// <summary>
        /// Prerequisites link only to rows earlier in the table, so a later or absent prerequisite
        /// leaves BeforeGuide null and the guide ungated. With duplicate IDs, the last earlier
        /// match wins.
        /// </summary>
        void InitList()
        {
            checkInfoList = new List<GuideInfo>();
            List<GuideConditionECont> guides = GuideTable.GetAllGuideCondition();
            if (guides == null)
                return;
            totalGuideCount = guides.Count;
            for (int i = 0; i < guides.Count; i++)
            {
                GuideConditionECont gce = guides[i];
                GuideInfo gi = new GuideInfo(gce);
                if (gi.BeforeID != 0)
                {
                    GuideInfo beforeGuideInfo = null;
                    if (i > 0)
                    {
                        for (int j = 0; j < i; j++)
                        {
                            GuideInfo preGi = checkInfoList[j];
                            if (preGi.ID == gi.BeforeID)
                            {
                                beforeGuideInfo = preGi;
                            }
                        }
                    }
                    gi.BeforeGuide = beforeGuideInfo;
                }
                checkInfoList.Add(gi);
            }
        }
        /// <summary>
        /// Called every frame through Update; ticks the guides in table order.
        /// </summary>
        void CheckInfoInList()
        {
            if (checkInfoList == null)
                return;
            for (int i = 0; i < checkInfoList.Count; i++)
            {
                GuideInfo eachGI = checkInfoList[i];
                eachGI.Update();
            }
        }
        
        /// <summary>
        /// Marks each completed guide finished, then marks the guides in their skip lists finished
        /// as well.
        /// </summary>
        void OnReceiveGuideInitRsq(int protoID, byte[] content)
        {
            GuideInitRsp initRsp = EVVONEX.Net.ProtobufTool.PDeserialize<GuideInitRsp>(content);
            List<int> ids = initRsp.guideComplete;
            
            SetFinishedIDs(ids);
            UpdateChildsState(ids);
            totalGuideCount = ids.Count;
        }
        /// <summary>
        /// The decoded body is not read. GUIDE_COMPLETE is posted only when IsAllFinish holds at
        /// the moment the response arrives.
        /// </summary>
        void OnReceiveGuideCompleteRsp(int protoID, byte[] content)
        {
            GuideCompleteRsp gcRsp = EVVONEX.Net.ProtobufTool.PDeserialize<GuideCompleteRsp>(content);
            if (IsAllFinish())
            {
                NotificationManager.Instance.PostCommand(NoticeCommand.GUIDE_COMPLETE);
            }
        }
        /// <summary>
        /// Unknown IDs and a null list are ignored. Forcing Finish here does not apply that guide's
        /// own skip list.
        /// </summary>
        public void SetFinishedIDs(List<int> ids)
        {
            if (ids != null)
            {
                for (int i = 0; i < ids.Count; i++)
                {
                    int eachID = ids[i];
                    GuideInfo gi = FindGuideInfoByID(eachID);
                    if (gi != null)
                    {
                        gi.TryChangeToFinish();
                    }
                }
            }
        }
        void UpdateChildsState(List<int> ids)
        {
            if (ids != null)
            {
                for (int i = 0; i < ids.Count; i++)
                {
                    int eachID = ids[i];
                    GuideInfo gi = FindGuideInfoByID(eachID);
                    if (gi != null)
                    {
                        gi.TryChangeSkipContensFinish();
                    }
                }
            }
        }


        /// <summary>
        /// Linear search that returns the first guide with the ID, or null.
        /// </summary>
        GuideInfo FindGuideInfoByID(int id)
        {
            if (checkInfoList == null)
                return null;
            for (int i = 0; i < checkInfoList.Count; i++)
            {
                GuideInfo gi = checkInfoList[i];
                if (gi.ID == id)
                {
                    return gi;
                }
            }
            return null;
        }

        /// <summary>
        /// An empty list counts as all finished; a null list does not.
        /// </summary>
        bool IsAllFinish()
        {
            if (checkInfoList == null)
                return false;
            for (int i = 0; i < checkInfoList.Count; i++)
            {
                GuideInfo gi = checkInfoList[i];
                if (gi.GuideState != GuideInfo.EGuideState.Finish)
                {
                    return false;
                }
            }
            return true;
        }
    }

}

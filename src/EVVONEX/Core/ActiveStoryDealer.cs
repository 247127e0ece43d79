/*
 * Keeps the dungeon's story entries and, when the server activates one of their ids, starts the
 * story that entry names through StoryManager. GetNodeTypeByID reports such ids as Story nodes.
 * GetPointByID always returns zero, so story entries never supply a position to
 * DupDataManager.GetPosByID. When the story config sets playByTime to 1, playback starts offset by
 * the seconds elapsed since activation. A story whose storyUi is the Story camera type also
 * switches the UI camera and posts a notification.
 */
using UnityEngine;

using CusProtobuf;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class ActiveStoryDealer : AbstractDupInfoDealer
    {
        StoryVO[] stroyVOArray;
        public ActiveStoryDealer()
        {

        }

        public override void Init(CopyVOData copyVOData)
        {
            stroyVOArray = copyVOData.storyVOArray;
        }

        public override void Prepare()
        {
        }

        public override Vector3 GetPointByID(int id)
        {
            return Vector3.zero;
        }

        public override void ReallyStart()
        {
        }

        public override void Update()
        {         
        }


        public override ETriggerType GetNodeTypeByID(int id)
        {
            if (stroyVOArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < stroyVOArray.Length; i++)
            {
                StoryVO vo = stroyVOArray[i];
                if (vo.id == id)
                {
                    return ETriggerType.Story;
                }
            }
            return ETriggerType.None;
        }


        //当服务器激活一个点时
        public override bool OnServerActiveNewNode(int id, long timestamp)
        {
            StoryVO vov = new StoryVO();

            if (stroyVOArray != null)
            {
                for (int i = 0; i < stroyVOArray.Length; i++)
                {
                    StoryVO vo = stroyVOArray[i];
                    if (vo.id == id)
                    {//激活的是此点
                        vov = vo;
                        break;
                    }
                }
            }
            // An id of 0 on the default instance means no entry matched, and false passes the id
            // on to the next dealer.
            if (vov.id == 0)
            {
                return false;
            }
            ActiveStoryByID(vov,timestamp);
            return true;
        }

        private void ActiveStoryByID(StoryVO targetVO,long timestamp = 0)
        {
            int storyId = targetVO.storyId;
            StroyECont storyE = StoryTable.GetStoryConfigByID(storyId);
           
            // A storyId with no config plays nothing, yet OnServerActiveNewNode still returns
            // true, so no later dealer sees the id.
            if (storyE != null)
            {
                long time = 0;
                if (storyE.playByTime == 1)
                {
                    // The difference is divided by 1000 with integer division: NowTime 125000 and
                    // timestamp 120000 give 5000 / 1000 = 5. A timestamp ahead of NowTime gives a
                    // negative value, which the next check clamps to 0.
                    time = (TimeManager.Instance.NowTime - timestamp)/1000;
                }
                if (time < 0)
                {
                    time = 0;
                }
                // The (int) cast narrows the long offset. The entry's own id and the Dup
                // environment are passed along with the story id.
                StoryManager.Instance.StartPlayStoryByID(storyId, (int)ExecuteEnv.Dup,targetVO.id, (int)time);

                if (storyE.storyUi == (int)UIRoot.ECameraType.Story)
                {//播放剧情摄像机
                    UIRoot.Instance.SetCameraType(UIRoot.ECameraType.Story);
                    // Listeners receive the whole StoryVO entry as the payload.
                    NotificationManager.Instance.PostNotification(ENotificationInfo.BossStoryState, targetVO);
                }
            }
        }
        public override bool OnServerFinishNode(int nodeID)
        {
            return false;
        }

        public override void Destroy()
        {
            
        }

       
    }
}

using System.Collections.Generic;
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    /// <summary>
    /// The guild leader statues of the open world. The statue of list slot i stands on the dup
    /// node stonePos[i] and carries campID i; Lua sets the node ids, honour images and
    /// signatures, and the server sends the guild list.
    /// </summary>
    public class WorshipManager
    {
        static WorshipManager instance;

        public List<PWorshipGuild> guildList;
        /// <summary>
        /// The statue the player tapped; cleared once it leaves the scene or the player walks out
        /// of Config.playerAutoFindTargetDis.
        /// </summary>
        public Actor currentSelectActor;
        int[] stonePos;
        int[] imageIds;

        public static WorshipManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WorshipManager();
                }
                return instance;
            }
        }

        public void Init()
        {
            guildList = null;
            currentSelectActor = null;
        }

        public void UpdateSelecActor()
        {
            if (currentSelectActor == null)
            {
                return;
            }
            Actor player = ActorManager.Instance.Player;
            if (player == null || ActorManager.Instance.GetActorByUID(currentSelectActor.GUID) != currentSelectActor
                || Vector3.Distance(player.Pos, currentSelectActor.Pos) > Config.playerAutoFindTargetDis)
            {
                currentSelectActor = null;
            }
        }

        public void SetStonePos(int[] pos)
        {
            stonePos = pos;
        }

        public void SetImageId(int[] ids)
        {
            imageIds = ids;
        }

        /// <summary>
        /// guildId is the guild's slot in guildList.
        /// </summary>
        public void SetSignature(int guildId, string signature)
        {
            PWorshipGuild guild = GetInfo(guildId);
            if (guild != null)
            {
                guild.signature = signature;
            }
        }

        public PWorshipGuild GetInfo(int campID)
        {
            if (guildList == null || campID < 0 || campID >= guildList.Count)
            {
                return null;
            }
            return guildList[campID];
        }

        public int GetImageId(int campID)
        {
            if (imageIds == null || campID < 0 || campID >= imageIds.Length)
            {
                return 0;
            }
            return imageIds[campID];
        }

        public Vector3 GetPosByStoneId(int index)
        {
            if (stonePos == null || index < 0 || index >= stonePos.Length)
            {
                return Vector3.zero;
            }
            return DupDataManager.Instance.GetPosByID(stonePos[index]);
        }

        public float GetAngleByStoneId(int index)
        {
            if (stonePos == null || index < 0 || index >= stonePos.Length)
            {
                return 0;
            }
            return DupDataManager.Instance.GetAngleById(stonePos[index]);
        }
    }
}

/*
 * Plays background music for the current copy. Init starts the track named in the copy's config
 * entry, and Prepare starts the track of the first play-music node in the copy data, in each case
 * only when the name is nonempty. Both keep the returned AudioInstance in bgmInstance, so a later
 * call replaces the handle and Destroy stops only the one held last. GetNodeTypeByID tells play
 * and stop nodes apart by id, and the dealer ignores server node events.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class BGMDealer : AbstractDupInfoDealer
    {
        private PlayBGMVO[] playBGMVOArray;
        private StopBGMVO[] stopBGMVOArray;

        /// <summary>
        /// Handle from the most recent PlayBGSound call; stays null when neither Init nor Prepare
        /// found a nonempty name, which is why Destroy checks it.
        /// </summary>
        private AudioInstance bgmInstance;

        public BGMDealer()
        {
        }

        public override void Init(CopyVOData copyVOData)
        {
            playBGMVOArray = copyVOData.playBGMVOArray;
            stopBGMVOArray = copyVOData.stopBGMVOArray;
            int dupID = LevelManager.Instance.CurrentDupID;
            DupConfigECont _dupCfg = DupTable.GetDupConfigByID(dupID);
            // Without a config entry the config music is skipped, but both node arrays are already
            // stored, so Prepare and the id lookups still work.
            if (_dupCfg == null)
            {
                return;
            }

            string bgmName = _dupCfg.bgm;
            if (!string.IsNullOrEmpty(bgmName))
            {
                bgmInstance = AudioManager.Instance.PlayBGSound(bgmName);
            }
        }

        public override void Prepare()
        {
            if (playBGMVOArray != null && playBGMVOArray.Length > 0)
            {
                PlayBGMVO playBGMVO = playBGMVOArray[0];
                string bgmName = playBGMVO.bgmName;
                if (!string.IsNullOrEmpty(bgmName))
                {
                    bgmInstance = AudioManager.Instance.PlayBGSound(bgmName);
                }
            }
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
            // Play nodes are searched before stop nodes, so an id present in both arrays is
            // reported as PlayBGM.
            if (playBGMVOArray != null)
            {
                for (int i = 0; i < playBGMVOArray.Length; i++)
                {
                    PlayBGMVO targetVO = playBGMVOArray[i];
                    if (targetVO.id == id)
                    {
                        return ETriggerType.PlayBGM;
                    }
                }
            }

            if (stopBGMVOArray != null)
            {
                for (int i = 0; i < stopBGMVOArray.Length; i++)
                {
                    StopBGMVO targetVO = stopBGMVOArray[i];
                    if (targetVO.id == id)
                    {
                        return ETriggerType.StopBGM;
                    }
                }
            }
            return ETriggerType.None;
        }

        public override bool OnServerActiveNewNode(int protoID, long timestamp)
        {
            return false;
        }

        public override bool OnServerFinishNode(int nodeID)
        {
            return false;
        }

        public override void Destroy()
        {
            if (bgmInstance != null)
            {
                AudioManager.Instance.StopSound(bgmInstance);
            }
        }
    }
}

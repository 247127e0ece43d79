/*
 * Mutable state for one visual effect bound to a skill. It holds the effect's timing, its skill
 * binding, whether it ends with the skill, the prefab and bone it attaches to with its offsets,
 * and a creation callback. It holds data only and contains no logic.
 */
using CusProtobuf;
namespace EVVONEX.Core
{
    public class RunningSkillEffect
    {
        public float lastTime;

        public bool isPlaying;

        public float castTime;

        public float delayTime;

        public int belongskillID;

        public bool destoryWhenSkillFinish;

        public UnityEngine.Transform parent;

        public UnityEngine.GameObject effectPrefab;

        public UnityEngine.Vector3 offsetPos;

        public UnityEngine.Vector3 offsetRot;

        public string bindEffectName;

        public string parentBoneName;

        public bool isFollowRotate;

        /// <summary>
        /// This callback is typed on a string and a GameObject.
        /// </summary>
        public BaseDelegate<string, UnityEngine.GameObject> fxGOCreatedCallback;

        public bool isFootPrint;


        
    }

   
}

/*
 * Story node that puts a story actor in the scene while enabled, with the motion, weapons and
 * overhead UI its fields give. Its dealer does the work.
 */
using UnityEngine;
using EVVONEX;

namespace EVVONEX.Core
{
    public class StoryCreateActorNode : MonoBehaviour
    {
        public int actorID;     //演员ID
        public int actorState;  //演员状态
        public int motionID;    //多种状态
        public string mainWeaponName;   //不填 不创建主手
        public string offWeaponName;    //不填 不创建副手
        /// <summary>
        /// Only 1 shows the overhead UI; any other value removes it.
        /// </summary>
        public int showUI;   //演员头顶UI

        private StoryActorDealer storyActorDealer;

        void OnEnable()
        {
            if (storyActorDealer == null)
                storyActorDealer = new StoryActorDealer();
            if (storyActorDealer != null)
                storyActorDealer.DealCreateActorNodeEnable(this, true);
        }

        /// <summary>
        /// Runs the dealer each frame after animation, so the actor follows this node's transform.
        /// </summary>
        void LateUpdate()
        {
            if (storyActorDealer != null)
                storyActorDealer.Update();
        }

        void OnDisable()
        {
            if (storyActorDealer != null)
                storyActorDealer.DealCreateActorNodeEnable(this, false);
        }

        void OnDestroy()
        {
            storyActorDealer.OnDestroy();
            storyActorDealer = null;
        }
    }
}

/*
 * Story node that starts background music audioName when enabled, unless that track is already
 * playing.
 */
using UnityEngine;
using EVVONEX;

namespace EVVONEX.Core
{
    public class StoryBgMuiceNode : MonoBehaviour
    {
        public string audioName;

        private StoryBgMuiceDealer storyBgMuiceDealer;

        void OnEnable()
        {
            if (storyBgMuiceDealer == null)
                storyBgMuiceDealer = new StoryBgMuiceDealer();
            if (storyBgMuiceDealer != null)
                storyBgMuiceDealer.DealBgMuiceEnable(this, true);
        }

        /// <summary>
        /// Both calls reach the dealer's empty OnDestroy, so disabling leaves the music playing.
        /// </summary>
        void OnDisable()
        {
            if (storyBgMuiceDealer != null)
                storyBgMuiceDealer.OnDestroy();
            if (storyBgMuiceDealer != null)
                storyBgMuiceDealer.DealBgMuiceEnable(this, false);
        }

        void DestroyImmediate()
        {
            storyBgMuiceDealer.OnDestroy();
            storyBgMuiceDealer = null;
        }
    }
}

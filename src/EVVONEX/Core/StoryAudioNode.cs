/*
 * Story node that plays audioName while enabled, after delayTime, looping when loop is 1. Enabling
 * builds the dealer once; disabling stops the sound.
 */
using UnityEngine;
using EVVONEX;

namespace EVVONEX.Core
{
    public class StoryAudioNode : MonoBehaviour
    {
        public string audioName;
        public float delayTime;
        public int loop;

        private StoryAudioDealer storyAudioDealer;

        void OnEnable()
        {
            if (storyAudioDealer == null)
                storyAudioDealer = new StoryAudioDealer();
            if (storyAudioDealer != null)
                storyAudioDealer.DealAudioEnable(this, true);
        }

        void OnDisable()
        {
            // The dealer's OnDestroy stops the sound, so the second call finds nothing left to
            // stop.
            if (storyAudioDealer != null)
                storyAudioDealer.OnDestroy();
            if (storyAudioDealer != null)
                storyAudioDealer.DealAudioEnable(this, false);
        }

        void DestroyImmediate()
        {
            storyAudioDealer.OnDestroy();
            storyAudioDealer = null;
        }
    }
}

/*
 * Holds an effect name and duration; enabling and disabling it does nothing.
 */
using UnityEngine;
using EVVONEX;

namespace EVVONEX.Core
{
    public class StoryFxNode : MonoBehaviour
    {
        public string fxName;
        public float lastTime;

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }
    }
}

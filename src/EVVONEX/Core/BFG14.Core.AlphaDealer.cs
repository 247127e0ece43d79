/*
 * Declares the state for fading a set of materials in: the materials, one colour per material, a
 * start time, a 0.35 second duration and the colour property name.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class AlphaDealer
    {
        private float startTime;
        private Material[] matArray;
        private Color[] matColorArray;
        private const float firstTime = 0.35f;
        private const string propName = "_Color";

        public AlphaDealer(Material[] matArray)
        {
        }

        public void StartFadeIn()
        {

        }

        public void Update()
        {

        }

        public void Reset()
        {

        }
    }
}

/*
 * Pairs an actor with the time of its last floating number.
 */
using UnityEngine;


namespace EVVONEX.Core
{
    public struct LastFlyNumFromActor
    {
        public Actor actor;
        public float lastFlyTime;

        public LastFlyNumFromActor(Actor act, float time)
        {
            this.actor = act;
            this.lastFlyTime = time;
        }
    }
}

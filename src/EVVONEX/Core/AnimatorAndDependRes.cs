using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// An actor type's animator config: its name is the animator's, and it lists the animation
    /// clips the controller needs.
    /// </summary>
    public class AnimatorAndDependRes : ScriptableObject
    {
        public string[] aniClipArray;
    }
}

using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// Image effect on a camera that closes the picture like a black hole: process 0 shows the
    /// picture whole and 1 has it closed. The type sets the size of the picture it works on.
    /// </summary>
    public class ScreenFadeOut : MonoBehaviour
    {
        public enum EChangeFXType
        {
            SmallScreen,
        }

        private EChangeFXType changeType = EChangeFXType.SmallScreen;
        private float process;

        public void ChangeType(EChangeFXType type)
        {
            changeType = type;
        }

        /// <summary>
        /// Values outside 0 to 1 are clamped.
        /// </summary>
        public void SetProcess(float value)
        {
            process = Mathf.Clamp01(value);
        }
    }
}

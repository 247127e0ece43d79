/*
 * Polls all current touches on each CheckClick call and forwards each finger's phase to
 * uiSelection with its fingerId, so several fingers are tracked at once. Press and release also
 * post OnFingerPress and OnFingerRelease notifications carrying the screen position.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class TouchInput: AbstractInput
    {
        public TouchInput()
        {

        }

        public override void Init ()
        {
        }

        public override void CheckClick ()
        {

            if (Input.touches == null || Input.touches.Length == 0)
            {
                return;
            }
            for (int i = 0; i < Input.touches.Length; i++)
            {
                Touch t = Input.touches[i];
                switch (t.phase)
                {
                case TouchPhase.Began:
                    //ui
                    uiSelection.OnPress(t.position, t.fingerId);
                    NotificationManager.Instance.PostNotification(ENotificationInfo.OnFingerPress, t.position);
                    break;
                // Stationary is grouped with Moved, so a held finger sends OnMove on every poll.
                case TouchPhase.Moved:
                case TouchPhase.Stationary:
                    //ui
                    uiSelection.OnMove(t.position, t.fingerId);
                    break;
                // Canceled is handled as a release, so a touch interrupted by the system still
                // ends its UI press.
                case TouchPhase.Ended:
                case TouchPhase.Canceled:
                    //ui
                    uiSelection.OnRelease(t.position, t.fingerId);
                    NotificationManager.Instance.PostNotification(ENotificationInfo.OnFingerRelease, t.position);

                    break;
                }
            }
        }

        public override void Destroy()
        {
        }
    }
}

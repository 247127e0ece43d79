/*
 * Mouse-driven pointer source that sends left-button release, hold and press to uiSelection with
 * pointer id 0. Press and release are also posted as finger notifications, and the scroll wheel
 * becomes zoom.
 */
using EVVONEX.UI;
using UnityEngine;
namespace EVVONEX.Core
{
    public class MouseInput : AbstractInput
    {

        public override void Init()
        {
            
        }

        public override void CheckClick()
        {
            if (UnityEngine.Input.GetMouseButtonUp(0))
            {
                Vector2 inputPos =  (Vector2)UnityEngine.Input.mousePosition;
                uiSelection.OnRelease(inputPos, 0);

                NotificationManager.Instance.PostNotification(ENotificationInfo.OnFingerRelease, inputPos);
            }
			// On the frame the button goes down, Unity also reports it as held, so OnMove reaches
			// uiSelection before OnPress in that frame.
			if(UnityEngine.Input.GetMouseButton(0))
			{
				Vector2 inputPos =  (Vector2)UnityEngine.Input.mousePosition;
				uiSelection.OnMove(inputPos, 0);

			}
            if (UnityEngine.Input.GetMouseButtonDown(0))
            {
                Vector2 inputPos = (Vector2)UnityEngine.Input.mousePosition;
                uiSelection.OnPress(inputPos, 0);

                NotificationManager.Instance.PostNotification(ENotificationInfo.OnFingerPress, inputPos);
            }

            var d = UnityEngine.Input.mouseScrollDelta;


            if (d != Vector2.zero)
            {
                // Only the vertical scroll counts, halved: one notch up (y = 1) zooms by 0.5, and
                // a purely horizontal scroll calls Zoom(0).
                PlayerIToAController.Instance.Zoom(d.y*0.5f);
            }

        }


        public override void Destroy()
        {
            
        }
    }
}

/*
 * Drives an on-screen joystick: Init subscribes to player death and revival notices and asks for
 * the joystick UI component, and the load callback (UILoaded) runs SetData and only then sets
 * isReady. SetData reads the background's centre and size and the knob's size, and registers a
 * square trigger area covering 22% of the screen width from the origin, with OnPress, OnMove and
 * OnRelease as its callbacks. Those callbacks move the knob, keep it inside the background radius,
 * turn the direction light and pass press, direction and release on to PlayerIToAController.
 * ResetComp puts the knob, the trigger bounds and the transparency back to their idle values after
 * a release, a death, a revival or a show.
 */
using EVVONEX;
using EVVONEX.Core;
using EVVONEX.UI;
using UnityEngine;

namespace EVVONEX.UI
{
    public class JoyStick
    {
        /// <summary>
        /// Stays false until UILoaded has run SetData, so the three touch callbacks ignore input
        /// until the component positions and sizes have been read.
        /// </summary>
        private bool isReady;

        /// <summary>
        /// 中间点
        /// </summary>
        private Vector2 centerPos;

        /// <summary>
        /// 底板大小
        /// </summary>
        private float BGSize;

        /// <summary>
        /// Width of the knob. Half of it is the distance a finger must move from the knob before
        /// OnMove starts making the knob follow it.
        /// </summary>
        private float buttonSize;

        private UICompInstance joystrickUICompInstance;

        private const string componentID = "joystrick";
        private const string bgNameID = "joystrict_bg";
        private const string buttonNameID = "joystrick";
        private const string lightDirID = "jst_light";
        /// <summary>
        /// Set by OnPress. While it is true, OnMove leaves the knob in place until the finger is
        /// more than buttonSize / 2 away from the knob.
        /// </summary>
        private bool isFirstClick;
        private UITriggerAera joyStrickTriggerAera;
        /// <summary>
        /// Fixed home bounds of the trigger area. With a 1920 px wide screen the side is 1920 *
        /// 0.22 = 422.4, giving min (0,0) and max (422.4,422.4).
        /// </summary>
        private Rect joystrickActiveRect;
        public enum EJoyStickState
        {
            NormalShow,
            NormalHide,
            Max
        }
        /// <summary>
        /// Starts at NormalShow, because that is the enum's zero value. ChangeState can set it
        /// before or after Init.
        /// </summary>
        private EJoyStickState currentState;

        public JoyStick()
        {
        }

        public void Init()
        {
            // If NormalHide was set before Init, no listeners are added and the component is never
            // requested.
            if (currentState == EJoyStickState.NormalHide)
            {
                return;
            }
            //需要懒加载，animator会影响到协程
            isReady = false;

            NotificationManager.Instance.AddCommandListener(NoticeCommand.PlayerDie, PlayerDie, EListenerPriority.Low);
            NotificationManager.Instance.AddCommandListener(NoticeCommand.PlayerRelive, PlayerRelive, EListenerPriority.Low);

            // The loaded instance is assigned again in UILoaded, and SetData only runs from that
            // callback.
            joystrickUICompInstance = UICompInstanceManager.Instance.RequestRes(componentID, UILoaded, false);
        }

        public void PlayerDie(string command)
        {
            // The knob and the trigger bounds are reset before the component is hidden.
            ResetComp();
            if (joystrickUICompInstance != null)
            {
                joystrickUICompInstance.Hide();
            }
        }

        public void PlayerRelive(string command)
        {
            if (joystrickUICompInstance != null)
            {
                joystrickUICompInstance.Show();
            }

            //活动摇杆恢复
            if (joyStrickTriggerAera != null)
            {
                // Turns the trigger area back on so that touches reach OnPress again after
                // revival.
                joyStrickTriggerAera.SetActive(true);
            }
            ResetComp();
        }

        private void UILoaded(string compName, UICompInstance uiComp)
        {
            joystrickUICompInstance = uiComp;

            // Must run before isReady is set, because the touch callbacks depend on the sizes, the
            // rect and the trigger area that SetData creates.
            SetData();
            isReady = true;
        }


        private void ShowJoystrict()
        {
            if (joystrickUICompInstance != null)
            {
                joystrickUICompInstance.Show();
            }
            //活动摇杆恢复
            if (joyStrickTriggerAera != null)
            {
                joyStrickTriggerAera.SetActive(true);
            }
            ResetComp();
        }

        private void HideJoystrict()
        {
            if (joystrickUICompInstance != null)
            {
                joystrickUICompInstance.Hide();
            }
        }

        private void SetData()
        {
            centerPos = joystrickUICompInstance.GetPosByID(bgNameID);
            BGSize = joystrickUICompInstance.GetSizeByID(bgNameID).x;
            buttonSize = joystrickUICompInstance.GetSizeByID(buttonNameID).x;

            // The trigger area is a square whose side is set by the screen width only, so it is
            // the same on any aspect ratio.
            float Width = Screen.width * 0.22f;
            joystrickActiveRect = new Rect(Vector2.zero, new Vector2(Width, Width));
            joyStrickTriggerAera = new UITriggerAera();
            int level = UISelectionDepth.mainView;
            // mainView is 160, so UISelectionDepth.GetCanvasDepth gives this area canvas depth
            // ceil(160/20) - 1 = 7.
            joyStrickTriggerAera.SetSquareAera("Joystrict", level, joystrickActiveRect.min, joystrickActiveRect.max);
            joyStrickTriggerAera.SetDelegate(OnPress, OnMove, OnRelease);
            InputManager.Instance.RegistUITrigger(joyStrickTriggerAera);
            joystrickUICompInstance.RegistButtonTrigger(joyStrickTriggerAera);
            ImageView lightImg = joystrickUICompInstance.GetImageViewByID(lightDirID);
            // The light starts hidden and is shown only while a press is active.
            lightImg.Hide();
            HideJoystrickBG();
        }

        public void ChangeState(int stateID)
        {
            // The int is cast without a range check. Any value other than NormalHide takes the
            // show branch.
            currentState = (EJoyStickState) stateID;
            if (stateID == (int) EJoyStickState.NormalHide)
            {
                HideJoystrict();
            }
            else
            {
                ShowJoystrict();
            }
        }

        public void OnPress(string id, Vector2 pos)
        {
            if (!isReady)
            {
                return;
            }
            isFirstClick = true;
            Vector2 realPos = new Vector2(pos.x, pos.y);

            ShowJoystrickBG();
            // The knob jumps to the finger position.
            joystrickUICompInstance.SetPosByID(buttonNameID, realPos);
            //将事件渠道移动到pos区域
            joyStrickTriggerAera.minRect = joystrickActiveRect.min;
            joyStrickTriggerAera.maxRect = joystrickActiveRect.max;
            CastJoyStickPress(realPos);
            //恢复坐标
            joystrickUICompInstance.SetPosByID(bgNameID, centerPos);
            ImageView lightImg = joystrickUICompInstance.GetImageViewByID(lightDirID);
            lightImg.Show();
        }

        public void OnMove(string id, Vector2 pos)
        {
            if (!isReady)
            {
                return;
            }
            Vector2 pressPos = joystrickUICompInstance.GetPosByID(buttonNameID);
            Vector2 newPos = pressPos;

            if (isFirstClick)
            {
                //第一次按下
                if (Vector2.Distance(pressPos, pos) > buttonSize / 2)
                {
                    newPos = new Vector2(pos.x, pos.y);
                    isFirstClick = false;
                }
            }
            else
            {
                newPos = new Vector2(pos.x, pos.y);
            }

            //将事件渠道移动到新位置跟随手指
            joyStrickTriggerAera.center = newPos;
            // The bounds are rebuilt from the home rect each time, shifted by the finger's offset
            // from the centre, so the area moves with the finger without drifting over many moves.
            joyStrickTriggerAera.minRect = joystrickActiveRect.min + (pos - centerPos);
            joyStrickTriggerAera.maxRect = joystrickActiveRect.max + (pos - centerPos);

            //限制按钮的坐标位置
            Vector2 realPos = ClampJoystrickPos(newPos);
            joystrickUICompInstance.SetPosByID(buttonNameID, realPos);
            // The unclamped position is passed on. Only its direction reaches the controller,
            // because ChangePosToNormalDir normalizes it.
            CastJoyStickMove(newPos);
            
            Vector2 dirVec = realPos - centerPos;
            // Vector2.Angle gives an unsigned angle from straight up, 0 to 180, in degrees. When
            // the offset does not point left, it is mirrored to 360 minus that angle. Example:
            // offset (1,0) gives 90, then 270; offset (-1,0) stays 90.
            float rad = Vector2.Angle(dirVec, new Vector2(0, 1));
            if (!(Vector2.Dot(dirVec, new Vector2(-1, 0)) > 0))
            {
                rad = 360 - rad;
            }
            ImageView lightImg = joystrickUICompInstance.GetImageViewByID(lightDirID);
            lightImg.SetAngle(rad);
        }

        //无transform，坐标在一致的相对坐标系，不需要做换算，直接用即可。
        private Vector2 ClampJoystrickPos(Vector2 newPos)
        {
            // Keeps the knob on or inside a circle of radius BGSize / 2 around centerPos. Example:
            // BGSize 200, centre (100,100), newPos (300,100) gives distance 200, capped to 100, so
            // the result is (200,100). If newPos is the centre, the normalized direction is zero
            // and the centre is returned.
            Vector2 dir = new Vector2(centerPos.x, centerPos.y);
            float dis1 = Vector2.Distance(centerPos, newPos);
            float dis = Mathf.Min(BGSize * 0.5f, dis1);
            Vector2 clampPos = dir + (newPos - dir).normalized * dis;
            return clampPos;
        }

        public void OnRelease(string id, Vector2 pos)
        {
            if (!isReady)
            {
                return;
            }

            // The argument is not used by CastJoyStickRelease, which only signals the release.
            CastJoyStickRelease(centerPos);
            ResetComp();
        }

        private void ResetComp()
        {
            if (joyStrickTriggerAera != null)
            {
                joyStrickTriggerAera.minRect = joystrickActiveRect.min;
                joyStrickTriggerAera.maxRect = joystrickActiveRect.max;
            }

            if (joystrickUICompInstance != null)
            {
                joystrickUICompInstance.SetPosByID(buttonNameID, centerPos);
                // Hides the light by deactivating its element, which is a different call from the
                // ImageView.Show used in OnPress.
                joystrickUICompInstance.SetIDActive(lightDirID, false);
            }

            HideJoystrickBG();
        }

        private void HideJoystrickBG()
        {
            if (joystrickUICompInstance != null)
            {
                // Idle look: the background is half transparent and the knob is fully invisible.
                joystrickUICompInstance.SetAlphaByID(bgNameID, 0.5f);
                joystrickUICompInstance.SetAlphaByID(buttonNameID, 0f);
            }
        }

        private void ShowJoystrickBG()
        {
            if (joystrickUICompInstance != null)
            {
                joystrickUICompInstance.SetAlphaByID(bgNameID, 1f);
                joystrickUICompInstance.SetAlphaByID(buttonNameID, 1f);
            }
        }

        private void CastJoyStickPress(Vector2 newPos)
        {
            PlayerIToAController.Instance.PressJoystrick();
        }

        private void CastJoyStickMove(Vector2 newPos)
        {
            Vector2 dirVec = ChangePosToNormalDir(newPos);
            PlayerIToAController.Instance.MoveJoystrick(dirVec);
        }

        private void CastJoyStickRelease(Vector2 newPos)
        {
            PlayerIToAController.Instance.ReleaseJoystrick();
        }

        private Vector2 ChangePosToNormalDir(Vector2 pos)
        {
            // Gives a unit direction from the centre. A position equal to the centre gives the
            // zero vector.
            Vector2 dirVec = new Vector2(pos.x, pos.y) - centerPos;

            dirVec = dirVec.normalized;
            return dirVec;
        }

        public void Destory()
        {
            // Reverses the two listener registrations from Init and returns the component to its
            // manager.
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.PlayerDie, PlayerDie);
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.PlayerRelive, PlayerRelive);
            if (joystrickUICompInstance != null)
            {
                UICompInstanceManager.Instance.Recycle(joystrickUICompInstance);
                joystrickUICompInstance = null;
            }
        }
    }
}

/*
 * Lazily created singleton that switches the battle input UI on when a scene is entered and off
 * when it is left. EnterScene turns the screen ray object on, calls the skill button hook and
 * shows or hides the joystick depending on CanShow; LeaveScene turns them off again. The joystick
 * and the ScreenCastRay object are created on first use by their Change methods, the latter as a
 * new GameObject parented under UIRoot. Destroy releases only the joystick.
 */
using UnityEngine;

namespace EVVONEX.UI
{
    public class BattleInputManager
    {
        static BattleInputManager instance;

        public static BattleInputManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new BattleInputManager();
                }

                return instance;
            }
        }

        /// <summary>
        /// Created by the first ChangeJoyStrictState call and cleared by Destroy, after which the
        /// next change creates a new one.
        /// </summary>
        JoyStick	joystick;

        ScreenCastRay screenCastRay;

        const int skillButtonsCount = 5;

        public BattleInputManager()
        {

        }

        public void Init()
        {
        }

        public void Destroy()
        {
            if (joystick != null)
            {

                joystick.Destory();
                joystick = null;
            }
        }
        void InitJoystick(JoyStick.EJoyStickState joyState)
        {
            if (joystick == null)
            {

                joystick = new JoyStick();
                joystick.Init();

                
            }
            joystick.ChangeState((int)joyState);
        }
        /// <summary>
        /// EnterScene reads this to choose between NormalShow and NormalHide. It is false by
        /// default, so the joystick starts hidden.
        /// </summary>
        public bool CanShow = false;
        public void ChangeJoyStrictState(JoyStick.EJoyStickState joyState)
        {
            if (joystick == null)
            {
                // InitJoystick already applies the state, and the ChangeState call that follows
                // applies it a second time.
                InitJoystick(joyState);
            }
            joystick.ChangeState((int)joyState);
        }

        void InitSkillButtons()
        {

        }
        public void ChangeSkillButtonState(bool active)
        {
            
        }

        void InitScreenCastRay()
        {
            if (screenCastRay == null)
            {
                GameObject screenCastRayGo = new GameObject("ScreenCastRay");
                // AddUIChild sets the UI layer and parents the object under the root before its
                // local position and scale are reset.
                UIRoot.Instance.AddUIChild(screenCastRayGo);
                screenCastRayGo.transform.localPosition = Vector3.zero;
                screenCastRayGo.transform.localScale = Vector3.one;
                screenCastRay = screenCastRayGo.AddComponent<ScreenCastRay>();
                screenCastRay.Init();
            }
        }
        public void ChangeScreenCastRay(bool active)
        {
            if (screenCastRay == null)
            {
                InitScreenCastRay();
            }
            screenCastRay.ChangeState(active);
        }
        public void EnterScene()
        {
            ChangeScreenCastRay(true);
            ChangeSkillButtonState(true);
            if (CanShow)
            {
                ChangeJoyStrictState(JoyStick.EJoyStickState.NormalShow);
            }
            else
            {
                ChangeJoyStrictState(JoyStick.EJoyStickState.NormalHide);
            }
        }

        public void LeaveScene()
        {
            ChangeScreenCastRay(false);
            ChangeJoyStrictState(JoyStick.EJoyStickState.NormalHide);
            ChangeSkillButtonState(false);
        }
    }

}

/*
 * Input-to-action handler for the Disable model that drops all input: each event handler is empty
 * and the two bool handlers return false, so buttons, joystick, clicks and zoom have no effect
 * while it is active.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class FRZPlayerIToA : AbstractInput2Action
    {

        public FRZPlayerIToA()
        {
            playerInputModel = EPlayerInputModel.Disable;
        }

        public override void StartState()
        {
            // The player is still looked up so the base class's player-based helpers keep working
            // while input is disabled.
            FindPlayer();
        }
        public override void EndState()
        {
        }

        public override bool PressButtonDown(int index)
        {
            return false;
        }

        public override void HoldButton(int index, float passTime)
        {
        }

        public override void ReleaseButtonUp(int index)
        {
        }

        public override void PressJoystrick()
        {
        }

        public override void ReleaseJoystrick()
        {
        }

        public override void MoveJoystrick(Vector2 dir)
        {
        }
        public override void ClickGround(Vector3 pos)
        {
        }
        public override void DoubleClickGround(Vector3 pos)
        {
        }
        public override void SelectActor( Actor act)
        {
        }

        public override void TabButtonPress()
        {
        }
        public override bool AIButtonPress()
        {
            return false;
        }
        public override void Zoom(float delta)
        {
        }
    }
}

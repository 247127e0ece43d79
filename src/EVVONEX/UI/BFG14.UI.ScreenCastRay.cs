/*
 * Turns taps on a full-screen trigger into scene actions. Enable registers the trigger and a zoom
 * handler with InputManager, and OnRelease forwards each tap. DealClickScreenEvent then chooses
 * among a double-tap move, selecting an actor and a plain ground click. Actor hits come from
 * projecting each actor's height line into screen pixels. Ground points come from meeting the
 * camera ray with the player's height plane and snapping to the navmesh. Init must run first, or
 * the double-tap distance stays 0.
 */
using EVVONEX.Core;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace EVVONEX.UI
{
    public class ScreenCastRay : UIComponent
    {
        private struct ClickGroundRecord
        {
            public float time;
            public Vector2 screenPos;
            public ClickGroundRecord(float time, Vector2 pos)
            {
                this.time = time;
                this.screenPos = pos;
            }

            /// <summary>
            /// DealClickScreenEvent writes this empty record after a double tap, so a third quick
            /// tap starts a new pair.
            /// </summary>
            public bool IsNull
            {
                get
                {
                    if (time == 0f && screenPos == Vector2.zero)
                        return true;
                    return false;
                }
            }
        }

        private ClickGroundRecord lastGroundPosClick;

        private float doubleClickMaxTime = 0.3f;
        /// <summary>
        /// Set by Init to 10% of the screen height in pixels. Before Init it is 0, so only a tap at
        /// the identical position would qualify.
        /// </summary>
        private float doubleClickMaxDis;

        private const string screenTriggerID = "Touch3DScene";

        public ScreenCastRay()
        {
        }

        public void Init()
        {
            doubleClickMaxDis = Screen.height * 0.1f;
        }

        public void OnRelease(string id, Vector2 pos)
        {
            if (id == screenTriggerID)
            {
                DealClickScreenEvent(pos);
            }
        }

        private void OnZoom(float deltaValue)
        {
            PlayerIToAController.Instance.Zoom(deltaValue);
        }
        private bool IsDoubleClick(Vector2 pos)
        {
            float dt = Time.time - lastGroundPosClick.time;
            // dt > 0 rejects a second tap in the same frame. Example: taps at 1.0 s and 1.2 s, 50
            // px apart on a 1080 px screen (limit 108 px), count as a double tap.
            if (!lastGroundPosClick.IsNull && dt <= doubleClickMaxTime && dt > 0f)
            {
                float distance = Vector2.Distance(pos, lastGroundPosClick.screenPos);
                if (distance <= doubleClickMaxDis)
                {
                    return true;
                }
            }
            return false;
        }

        private void DealClickScreenEvent(Vector2 pos)
        {
            if (IsDoubleClick(pos))
            {
                Vector3 endpos = FindPointOnGround(pos);
                PlayerIToAController.Instance.DoubleClickGround(endpos);
                lastGroundPosClick = new ClickGroundRecord(0f, Vector2.zero);
            }
            else
            {
                //Priority: Monster > OnLinePlayer > NPC > Collection > Stone
                Actor act = FindIfClickActor(EActorType.Monster, pos);
                // Each later type is searched only when every earlier type found nothing. A
                // clicked monster therefore wins even over a nearer NPC.
                if (act == null)
                {
                    act = FindIfClickActor(EActorType.OnLinePlayer, pos);
                }
                if (act == null)
                {
                    act = FindIfClickActor(EActorType.Npc, pos);
                }
                if (act == null)
                {
                    act = FindIfClickActor(EActorType.Collection, pos);
                }
                if (act == null)
                {
                    act = FindIfClickActor(EActorType.Stone, pos);
                }
                if (act != null)
                {
                    PlayerIToAController.Instance.SelectActor(act);
                }
                else
                {
                    Vector3 endpos = FindPointOnGround(pos);
                    PlayerIToAController.Instance.ClickGround(endpos);
                }
                // Both actor selections and ground clicks are recorded. A second tap nearby within
                // 0.3 s becomes a double-tap ground move either way.
                lastGroundPosClick = new ClickGroundRecord(Time.time, pos);
            }
        }

        private Vector3 FindPointOnGround(Vector2 pos)
        {
            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                // Without a player there is no ground height to intersect, so the origin is
                // returned.
                return Vector3.zero;
            }

            float y = player.Pos.y;

            //ray
            Camera cam = CamManager.Instance.MainCam;
            GameObject mainCam = cam.gameObject;
            // Depth 1 gives a point one unit in front of the camera under the tap, which fixes the
            // ray direction.
            Vector3 tapWorldPoint = cam.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 1f));
            Vector3 rayDir = (tapWorldPoint - mainCam.transform.position).normalized;
            float dis2Surface = mainCam.transform.position.y - y;
            float cosAngle = Vector3.Dot(rayDir, Vector3.down);
            // The distance along the ray equals the vertical drop divided by the cosine to
            // straight down. Example: a camera 10 above the plane with a ray 60° from vertical
            // gives 10 / 0.5 = 20 units.
            float value = dis2Surface / cosAngle;
            Vector3 onGroundPoint = mainCam.transform.position + rayDir * value;
            Vector3 pos2D = NavmeshManager.Instance.FindNearestPt(onGroundPoint);
            return pos2D;
        }
        private Actor FindIfClickActor(EActorType actorType, Vector2 pos)
        {
            // The search starts at float.MaxValue, so the first hit is always kept and later hits
            // replace it only if closer.
            float distance = 3.40282347E+38f;
            Actor resultActor = null;
            List<Actor> actList = ActorManager.Instance.GetActorsByType(actorType);
            if (actList != null)
            {
                for (int i = 0; i < actList.Count; ++i)
                {
                    Actor act = actList[i];
                    if (act.IsUnderPlayControl)
                    {
                        continue;
                    }
                    if (act.CanBeClickSelected())
                    {
                        // The result is the actor's depth in front of the main camera, or -1 on a
                        // miss. The smallest depth, meaning the nearest actor, is kept.
                        float isSelected = IsActorSelect(act, pos);
                        if (isSelected > -1f && isSelected < distance)
                        {
                            distance = isSelected;
                            resultActor = act;
                        }
                    }
                }
            }
            return resultActor;
        }
        private float IsActorSelect(Actor act, Vector2 inputPoint)
        {
            if (act.Trans == null)
            {
                return -1f;
            }
            Camera cam = CamManager.Instance.MainCam;
            Camera cameraUI = CamManager.Instance.UICam;

            Vector3 pos = act.Pos;
            float height = act.ActData.Height;
            float radius = act.ActData.Radius;

            Vector3 bot = pos;
            Vector3 top = pos + act.Trans.up * height;
            // The main camera projects to viewport space, and the UI camera converts that to
            // pixels. The test box is then in the same screen coordinates as the input point.
            Vector3 bot_vp = cam.WorldToViewportPoint(bot); //ViewPoint的值是0~1
            Vector3 top_vp = cam.WorldToViewportPoint(top); //ViewPoint的值是0~1

            Vector3 bot_ui = cameraUI.ViewportToScreenPoint(bot_vp);//UIpoint的值是0~Screen.Width and 0~Screen.Height
            Vector3 top_ui = cameraUI.ViewportToScreenPoint(top_vp);//UIpoint的值是0~Screen.Width and 0~Screen.Height

            float uiHeight = top_ui.y - bot_ui.y;
            // The radius is scaled by the projected pixels per unit of height. Example: height 2
            // spanning 200 px gives 100 px per unit, so radius 0.5 becomes 50 px.
            float uiRadius = radius * (uiHeight / height);


            //x方向拉伸
            float left = Mathf.Min(bot_ui.x, top_ui.x) - uiRadius;
            float right = Mathf.Max(bot_ui.x, top_ui.x) + uiRadius;

            // This is a box test. X must lie between the line's extremes widened by the radius,
            // and y must lie between base and top with no widening. An actor whose top projects
            // below its base never matches.
            if (left <= inputPoint.x && right >= inputPoint.x)
            {
                if (bot_ui.y <= inputPoint.y && top_ui.y >= inputPoint.y)
                {
                    return bot_ui.z;
                }
            }
            return -1f;
        }

        public void ChangeState(bool active)
        {
            if (active)
            {
                this.Enable();
                return;
            }
            this.Disable();
        }
        private void Enable()
        {
            // Each call builds a new trigger area. Disable removes it by the shared constant ID.
            UITriggerAera uITriggerAera = new UITriggerAera();
            int depth = UISelectionDepth.screenToSceneRay;
            uITriggerAera.SetFullScreenAera(screenTriggerID, depth);
            // Only the release callback is supplied, so taps act on release.
            uITriggerAera.SetDelegate(null, null, new System.Action<string, Vector2>(this.OnRelease));
            uITriggerAera.SetActive(true);
            InputManager.Instance.RegistUITrigger(uITriggerAera);
            InputManager.Instance.RegistZoomEvent(new BaseDelegate<float>(this.OnZoom));
        }
        private void Disable()
        {
            InputManager.Instance.RemoveUITrigger(screenTriggerID);
            InputManager.Instance.RemoveZoomEvent(new BaseDelegate<float>(this.OnZoom));
        }
        public override void Destroy()
        {
        }
    }
}

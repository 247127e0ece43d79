/*
 * Overhead label and health bar for monsters and collection points. Show requests the monster
 * target HUD, picks a display name by actor type and toggles the bar images, hiding them for
 * Collection actors. Once UILoaded runs, SetData caches the bar's image view. OnLateProcess then
 * sets its fill to HP over MaxHP and moves the HUD over the actor, and skips both while the view
 * is missing.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    public class MonsterOverHeadComp : HUDUIComp
    {
        private const string textID = "monstargettext";
        private const string picID = "monstargetpic";
        private const string glassID = "monstargetglasspic";
        private const string bgID = "monstargetbgpic";
        private const string playerhudID = "monstertargethud";

        /// <summary>
        /// Null until UILoaded runs SetData, and OnLateProcess does nothing while it is null.
        /// </summary>
        private ImageView imageView;    // 用于上面的进度条

        public MonsterOverHeadComp()
        {

        }

        void UILoaded(string compName, UICompInstance compInstance)
        {
            hudComp = compInstance;
            SetData();
        }
        private void SetData()
        {
            // SetData needs hudComp to be set here, which UILoaded does just before calling it.
            imageView = hudComp.GetImageViewByID(picID);

            if (!string.IsNullOrEmpty(overHeadContent) && hudComp != null)
            {
                hudComp.SetTextByID(textID, overHeadContent);
            }
        }

        public override void Show(Actor actor)
        {
            hudComp = EVVONEX.UI.UICompInstanceManager.Instance.RequestRes(playerhudID, UILoaded, false);
            base.Show(actor);
            string display = actor.ActData.NickName;
            if (display == null)
                display = string.Empty;
            // Collection actors take their name from CollectionData and show no bar. Every other
            // actor goes through CheckMonsterSpecialName with argument 2 and shows all three bar
            // images.
            if (actor.ActData.ActorType == EActorType.Collection)
            {
                // 是行动点，要替换
                display = CollectionData.GetShowName(actor, display);
                hudComp.SetIDActive(picID, false);
                hudComp.SetIDActive(glassID, false);
                hudComp.SetIDActive(bgID, false);
            }
            else
            {
                display = OnLineMonsterData.CheckMonsterSpecialName(actor, display, 2);
                hudComp.SetIDActive(picID, true);
                hudComp.SetIDActive(glassID, true);
                hudComp.SetIDActive(bgID, true);
            }
            overHeadContent = display;
            if (hudComp != null)
            {
                hudComp.SetTextByID(textID, overHeadContent);
            }
        }
        public override void OnLateProcess()
        {
            if (actor == null)
                return;
            Vector3 temp = actor.Pos + new Vector3(0, actor.ActData.Height, 0);
            Vector3 pos = EVVONEX.UI.HUDManager.Instance.ChangeWorldPosToScreenPos(temp);
            Vector3 pos1 = pos;
            Vector2 pos2 = new Vector2(pos1.x, pos1.y);
            if (imageView != null)
            {
                float hp = (float)actor.ActData.HP;
                float maxHp = (float)actor.ActData.MaxHP;
                // For example, 300 HP out of 1200 gives 0.25 for SetPercentSize.
                float percent = hp / maxHp;
                imageView.SetPercentSize(percent);
                // The position is updated only inside this check, so the HUD does not follow the
                // actor until the image view is cached.
                hudComp.SetGOPos(pos2);
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}

/*
 * Base class for overhead HUD components. It holds the actor, its display nickname and a pooled
 * UICompInstance, and shows the instance off-screen until it is positioned. Hide returns the
 * instance to UICompInstanceManager, so a later Show needs a new one; OnDestroy destroys the
 * instance instead.
 */
using UnityEngine;
namespace EVVONEX.UI
{
    /// <summary>
    /// 总HUD基类
    /// 对GameObject进行封装
    /// </summary>
    public class HUDUIComp
    {
        protected UICompInstance hudComp;

        protected EVVONEX.Core.Actor actor;
        protected string nickname;

        protected string overHeadContent;
        protected TextView textView;

        public HUDUIComp()
        {

        }

        public virtual void Show(EVVONEX.Core.Actor actor)
        {
            this.actor = actor;
            if (hudComp != null)
            {
                hudComp.Show();
                //显示时，初始化一个不在屏幕可见区的位置，后面update时再设置位置
                hudComp.SetGOPos(Vector2.one * (-2000));
            }
            // A null nickname is shown as "--"; ResetShow applies the same default.
            nickname = actor.ActData.NickName;
            if (nickname == null)
            {
                nickname = "--";
            }
        }

        public virtual void ResetShow(EVVONEX.Core.Actor actor)
        {
            this.actor = actor;
            nickname = actor.ActData.NickName;
            if (nickname == null)
            {
                nickname = "--";
            }
        }

        /// <summary>
        /// Expects a subclass to have assigned textView.
        /// </summary>
        protected void SetText(string overHeadContent)
        {
            textView.AddDrawOutline();
            textView.SetText(overHeadContent);
        }

        public virtual void OnLateProcess()
        {
        }

        public virtual void Hide()
        {
            OnRecycle();
        }

        /// <summary>
        /// Requires hudComp to be set; it is null after Hide.
        /// </summary>
        public void SetParent(GameObject rootGo)
        {
            hudComp.SetParent(rootGo.transform);
        }

        //回收
        void OnRecycle()
        {
            // Nulling the field prevents a second recycle or destroy of the same instance.
            if (hudComp != null)
            {
                UICompInstanceManager.Instance.Recycle(hudComp);
                hudComp = null;
            }
        }


        public virtual void OnDestroy()
        {
            if (hudComp != null)
            {
                hudComp.Destroy();
                hudComp = null;
            }
        }
    }
}

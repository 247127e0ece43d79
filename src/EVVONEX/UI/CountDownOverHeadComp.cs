/*
 * Overhead countdown label for an actor whose data is CountDownActorData. Show requests the
 * tombstone HUD and writes the nickname and the time left until toDestroyTime. OnLateProcess keeps
 * the label over the actor's head and rewrites the time about once a second. The suffix text comes
 * from TextTable only when the HUD arrives through UILoaded, so it is empty until then.
 */
using UnityEngine;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    public class CountDownOverHeadComp : HUDUIComp
    {
        // 倒计时文字
        private static string playerhudID = "tombstone";
        private static string titleID = "nametext";
        private static string timeID = "timetext";

        // 最近显示的时间
        private float lastShowTime = 0.0f;
        /// <summary>
        /// 附加文本
        /// </summary>
        private string addText = "";

        public CountDownOverHeadComp()
        {

        }

        void UILoaded(string compName, UICompInstance compInstance)
        {
            addText = TextTable.GetTextByID(7036);
            hudComp = compInstance;
        }

        public override void Show(Actor actor)
        {
            CountDownActorData data = (CountDownActorData)actor.ActData;
            string dataStr = data.NickName;
            // hudComp may still be null at this point. The texts below are written only if it is
            // already set, and UILoaded assigns it later.
            hudComp = EVVONEX.UI.UICompInstanceManager.Instance.RequestRes(playerhudID, UILoaded, false);
            base.Show(actor);
            overHeadContent = dataStr;
            // Seconds left, which is negative once toDestroyTime has passed.
            string toShowTimeStr = ChangeFloatTimeToDspTime(data.toDestroyTime - Time.time);
            if(hudComp != null)
            {
                hudComp.SetTextByID(titleID, overHeadContent);
                hudComp.SetTextByID(timeID, toShowTimeStr);
            }
        }
        private string ChangeFloatTimeToDspTime(float time)
        {
            // For example, 3725.6 floors to 3725 seconds, which splits into 1 hour, a remainder of
            // 125, then 2 minutes and 5 seconds, giving "01:02:05" plus addText.
            int sec = Mathf.FloorToInt(time);
            int hour = Mathf.FloorToInt(sec / 3600f);
            float sec02 = sec % 3600;
            int minute = Mathf.FloorToInt(sec02 / 60f);
            sec02 = sec02 % 60;
            int second = Mathf.FloorToInt(sec02);
            string dspText = hour.ToString("D2") + ":" + minute.ToString("D2") + ":" + second.ToString("D2") + addText;
            return dspText;
        }
        public override void OnLateProcess()
        {
            if (actor == null)
            {
                return;
            }
            // 反正还是会OnLateProcess的，自己的更新放哪个都一样，统一放在这里吧
            if (hudComp != null)
            {
                Vector3 temp = actor.Pos + new Vector3(0, actor.ActData.Height, 0);
                Vector3 pos = EVVONEX.UI.HUDManager.Instance.ChangeWorldPosToScreenPos(temp);
                Vector2 pos2 = new Vector2(pos.x, pos.y);
                hudComp.SetGOPos(pos2);
            }

            // 时间要一秒刷新一次，数据直接从 Time.time 里面取，也不排除有如淡入淡出之类的特效要在每帧刷新
            if (hudComp != null)
            {
                // Refreshes on the first pass after a reset, then whenever at least a second has
                // passed since the last write.
                if ((lastShowTime == 0.0f) || (Time.time - lastShowTime >= 1.0f))
                {
                    CountDownActorData data = (CountDownActorData)actor.ActData;
                    float lastTime = data.toDestroyTime - Time.time;
                    string lastTimeStr = ChangeFloatTimeToDspTime(lastTime);
                    hudComp.SetTextByID(timeID, lastTimeStr);
                    lastShowTime = Time.time;
                }
            }
        }

        public override void Hide()
        {
            lastShowTime = 0.0f;
            base.Hide();
        }

        public override void OnDestroy()
        {
            lastShowTime = 0.0f;
            base.OnDestroy();
        }
    }
}

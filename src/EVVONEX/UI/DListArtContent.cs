/*
 * Drives one visual member of a looping, scrollable list. It obtains a UI component
 * asynchronously, keeps a square touch area aligned with it, and wraps the member to the far end
 * of the list when it scrolls past a loop boundary. The constructor requests the component and
 * CompFinish finishes setup once it arrives; until then artGO is null, and scroll deltas pile up
 * in cacheDeltaPos for CompFinish to replay. The owner moves the member with SetDeltaPos, which
 * can shift index by totalCount per wrap, and pushes data through ApplyDListData, whose dirty
 * flags decide which properties ApplyVO rewrites. Press, release and cancel handlers on the touch
 * area detect a short, near-stationary tap inside rect and report it through the selection
 * callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace EVVONEX.UI
{
    public class DListArtContent
    {
        /// <summary>
        /// Data position this member shows; it changes by multiples of totalCount each time the
        /// member wraps.
        /// </summary>
        int index;
        UICompInstance compInstance;
        GameObject artGO;
        Rect rect;
        /// <summary>
        /// Distance moved per wrap along the scroll axis: y for vertical lists, x for horizontal
        /// ones. It also sets how far past the rect a member must travel before it wraps.
        /// </summary>
        Vector2 absLoopDif;
        Vector2 memberSize;
        /// <summary>
        /// Step applied to index per wrap, so a member at index 3 with totalCount 6 becomes 9 after
        /// one backward wrap.
        /// </summary>
        int totalCount;
        /// <summary>
        /// Upper bound for backward wraps. It stays 0 until SetListLength is called, so no backward
        /// wrap succeeds before that.
        /// </summary>
        int listCount;

        System.Action<DListArtContent> loadFinishCallback;
        System.Action<int, string, Vector2> selectedCallback;
        string triggerID;
        Vector2 orgPos;
        Vector2 offsetPos;
        int depth;
        EVVONEX.Core.ViewTrigger viewTrigger;
        ElementTriggerAeraContainer etAeraContainer;
        /// <summary>
        /// Last data applied, kept so that release and cancel can force it back onto the visual.
        /// </summary>
        DListDataContent cacheDListDataContent;
        bool isDestroyed;
        /// <summary>
        /// Sum of the deltas received before the visual loaded; CompFinish replays it once, and
        /// recycle or destroy clears it.
        /// </summary>
        Vector2 cacheDeltaPos;
        bool isSelected;
        /// <summary>
        /// 1 means vertical scrolling and 2 horizontal; any other value disables wrapping and edge
        /// clamping.
        /// </summary>
        int moveDirType;
        /// <summary>
        /// Whether the owner wants the member visible. It is recorded even while the member is not
        /// in use, so OnReset can reactivate the trigger later.
        /// </summary>
        bool isViewShow;
        EVVONEX.Core.ScaleDealer scaleDealer;
        bool isInUsed;
        /// <summary>
        /// Zero means no press is recorded, which makes IsSelectEvent reject the release.
        /// </summary>
        Vector2 pressDownPos;
        float pressDownTime;
        /// <summary>
        /// triggerID joins the component name with the starting index, so members built from the
        /// same name get distinct area IDs. CompFinish later overwrites compInstance with the
        /// instance it receives.
        /// </summary>
        public DListArtContent(int index, int totalCount, int depth, int moveDirType, Rect rect, Vector2 memberSize, Vector2 transPos, Transform parentTrans, string compname, Vector2 absLoopDif, Vector2 offsetPos, System.Action<DListArtContent> callback, System.Action<int, string, Vector2> scbWithPos)
        {
            this.moveDirType = moveDirType;

            isViewShow = false;
            isDestroyed = false;
            triggerID = compname + index;
            isInUsed = true;
            this.rect = rect;
            this.index = index;
            this.memberSize = memberSize;
            this.totalCount = totalCount;
            this.loadFinishCallback = callback;
            this.selectedCallback = scbWithPos;
            this.depth = depth;
            this.offsetPos = offsetPos;
            this.absLoopDif = absLoopDif;
            this.cacheDeltaPos = Vector2.zero;

            // ApplyPos and SetParent act on the returned instance immediately rather than waiting
            // for CompFinish.
            compInstance = UICompInstanceManager.Instance.RequestRes(compname, CompFinish, true);
            ApplyPos(transPos);
            compInstance.SetParent(parentTrans);
        }

        public EVVONEX.Core.ViewTrigger FindTriggerWithID(string id)
        {
            if (compInstance == null)
            {
                return null;
            }
            return compInstance.FindViewTriggerWithCompID(id);
        }

        /// <summary>
        /// An empty ID returns the root object's world position, and any other ID asks the
        /// component for that child's position. The result is Vector3.zero when nothing is loaded
        /// yet.
        /// </summary>
        public Vector3 GetItemPos(string itemID)
        {
            if (string.IsNullOrEmpty(itemID))
            {
                if (artGO != null)
                {
                    return artGO.transform.position;
                }
            }
            else
            {
                if (compInstance != null)
                {
                    Vector3 p = compInstance.Get3DPosById(itemID);
                    return p;
                }
            }
            return Vector3.zero;
        }

        /// <summary>
        /// Re-arms the member after loading or a wrap. The touch trigger is reactivated only when
        /// the member is both shown and in use, and the scale animation restarts.
        /// </summary>
        void OnReset()
        {
            if (isViewShow && IsInUsed && viewTrigger != null)
            {
                viewTrigger.Active();
            }
            if (scaleDealer != null)
            {
                scaleDealer.StartScale();
            }
        }

        public void ApplyPos(Vector2 transPos)
        {
            this.orgPos = transPos;
            // transPos is a Vector2, so this picks the public overload, which moves the component
            // through SetGOPos and realigns the touch area, not the private Vector3 one.
            SetArtGoPos(transPos);
        }


        public bool IsInUsed
        {
            get { return isInUsed; }
            // A real change re-runs SetDeltaPos with a zero delta, so wrapping, the touch area and
            // show/hide are recomputed for the new state. Assigning the same value does nothing.
            set
            {
                bool lastState = isInUsed;
                isInUsed = value;
                if(lastState != isInUsed)
                {
                    SetDeltaPos(Vector2.zero);
                }
            }
        }

        public Vector2 Pos
        {
            get
            {
                if(artGO != null)
                {
                    Vector3 artPos = artGO.transform.position;
                    return new Vector2(artPos.x, artPos.y);
                }
                return Vector2.zero;
            }
        }

        public void ChangeGuideState(bool isActive)
        {
            if(isActive)
            {
                if(viewTrigger != null)
                {
                    viewTrigger.SetListOrQueueElementAsGuideState(null);
                }
            }
            else
            {
                if(viewTrigger != null)
                {
                    viewTrigger.StopGuideState();
                }
            }
        }

        /// <summary>
        /// Must run each frame for the scale animation started by OnReset to advance.
        /// </summary>
        public void Update()
        {
            if(scaleDealer != null)
            {
                scaleDealer.Update();
            }
        }

        public void UpdateElementTrigger()
        {
            if (etAeraContainer != null)
                etAeraContainer.Update();
        }

        /// <summary>
        /// Builds a square touch area centered on the visual, sized to memberSize and placed at
        /// level depth. There is no move handler, so only press, release and cancel reach this
        /// member.
        /// </summary>
        UITriggerAera CreateAera()
        {
            UITriggerAera uiArea = new UITriggerAera();
            uiArea.aeraType = UITriggerAera.EAeraType.Square;
            uiArea.id = triggerID;
            uiArea.doWhenPressDownTrigger = PressDownElement;
            uiArea.doWhenMoveTrigger = null;
            uiArea.doWhenReleaseTrigger = ReleaseUpElement;
            uiArea.doWhenCancel = CancelElement;
            uiArea.level = depth;
            Vector2 pos = Vector2.zero;
            if(artGO != null)
            {
                Vector3 artPos = ArtGO.transform.position;
                pos = new Vector2(artPos.x, artPos.y);
            }
            SetTriggerPos(uiArea, pos);
            return uiArea;
        }

        void SetArtGoPos(Vector3 pos)
        {
            if (ArtGO != null)
            {
                ArtGO.transform.position = pos;
            }
        }

        /// <summary>
        /// Example: center (200, 300) with memberSize (100, 80) gives minRect (150, 260) and
        /// maxRect (250, 340).
        /// </summary>
        void SetTriggerPos(UITriggerAera ta, Vector2 pos)
        {
            ta.center = pos;
            ta.minRect = new Vector2(pos.x - memberSize.x * 0.5f, pos.y - memberSize.y * 0.5f);
            ta.maxRect = new Vector2(pos.x + memberSize.x * 0.5f, pos.y + memberSize.y * 0.5f);
        }

        /// <summary>
        /// Setup runs in dependency order. artGO must be set before CreateAera reads its position,
        /// and viewTrigger must exist before the cached delta is replayed, so the replay also moves
        /// the touch area.
        /// </summary>
        void CompFinish(string name, UICompInstance compInstance)
        {
            // After OnDestroy, the arriving instance goes straight back to the manager and the
            // member stays unset.
            if (isDestroyed)
            {
                UICompInstanceManager.Instance.Recycle(compInstance);
                return;
            }
            this.compInstance = compInstance;

            this.artGO = compInstance.CompGO;

            scaleDealer = new EVVONEX.Core.ScaleDealer(artGO);

            UITriggerAera uiArea = CreateAera();

            viewTrigger = compInstance.RegistButtonTrigger(uiArea);

            etAeraContainer = new ElementTriggerAeraContainer();
            etAeraContainer.Init(compInstance);
            if (IsNeedShow(artGO.transform.position))
            {
                compInstance.Show();
            }
            else
            {
                compInstance.Hide();
            }

            // Replays the deltas that arrived during loading. SetDeltaPos may wrap the member here
            // and change index before the load callback sees it.
            if (cacheDeltaPos != Vector2.zero)
            {
                SetDeltaPos(cacheDeltaPos);
            }

            if (loadFinishCallback != null)
            {
                loadFinishCallback(this);
            }
            OnReset();
        }

        /// <summary>
        /// A press outside rect leaves pressDownPos at zero, so the matching release cannot count
        /// as a selection.
        /// </summary>
        void PressDownElement(string name, Vector2 pos)
        {
            if (!IsClickPointInMask(pos))
            {
                return;
            }

            pressDownPos = pos;
            pressDownTime = Time.time;
            if (etAeraContainer != null)
            {
                etAeraContainer.CheckIfElementTriggerDownActive(pos);
            }
            return;
        }

        void ReleaseUpElement(string name, Vector2 pos)
        {
            // Ends any element press and forces the last data back on, rewriting every property
            // whose flag is not -1, before deciding whether this was a tap.
            if (etAeraContainer != null)
            {
                etAeraContainer.CancelDown();
                if (cacheDListDataContent != null)
                {
                    ApplyDListData(cacheDListDataContent, true);
                }

            }
            // A release outside rect clears the press without reporting a selection.
            if (!IsClickPointInMask(pos))
            {
                pressDownPos = Vector2.zero;
                pressDownTime = 0f;
                return;
            }

            Vector2 pressUpPos = pos;

            if (IsSelectEvent(pressUpPos))
            {
                if (selectedCallback != null)
                {
                    // Stays null when the release hits no inner element, so the callback then
                    // identifies only the member by index.
                    string elementTriggerID = null;
                    if (etAeraContainer != null)
                    {
                        string temp = etAeraContainer.CheckIfElementTriggerUpActive(pressUpPos);
                        if (!string.IsNullOrEmpty(temp))
                        {
                            elementTriggerID = temp;
                        }
                    }

                    // Index reflects any wraps since construction, not the starting value.
                    selectedCallback(Index, elementTriggerID, pos);
                }
            }
            pressDownPos = Vector2.zero;
            pressDownTime = 0f;
        }

        /// <summary>
        /// Does the same cleanup as release but never reports a selection.
        /// </summary>
        void CancelElement(string name, Vector2 pos)
        {
            if (etAeraContainer != null)
            {
                etAeraContainer.CancelDown();
                if (cacheDListDataContent != null)
                {
                    ApplyDListData(cacheDListDataContent, true);
                }

            }
            pressDownPos = Vector2.zero;
            pressDownTime = 0f;
        }


        /// <summary>
        /// A tap needs a recorded press, a release within 1% of UIRoot.screenHight from it, and at
        /// most 0.3 seconds between them. With screenHight 1080 the distance limit is 10.8, so a
        /// 12-unit drag is not a selection.
        /// </summary>
        bool IsSelectEvent(Vector2 releasePos)
        {
            // A press recorded exactly at (0, 0) looks the same as no press, so its release is
            // rejected.
            if (pressDownPos == Vector2.zero)
            {
                return false;
            }
            float dis = Vector2.Distance(releasePos, pressDownPos);
            if (dis > UIRoot.screenHight * 0.01f)
            {
                return false;
            }
            float costTime = Time.time - pressDownTime;
            if (costTime > 0.3f)
            {
                return false;
            }
            return true;
        }

        public int Index
        {
            get
            {
                return index;
            }
        }

        public void RemoveTrigger()
        {
            if (viewTrigger != null)
            {
                viewTrigger.Destroy();
                viewTrigger = null;
            }
        }

        public void HideElement()
        {
            isViewShow = false;
            if (viewTrigger != null)
            {
                viewTrigger.DeActive();
            }
        }

        /// <summary>
        /// The visibility flag is recorded even when the member is not in use; the trigger is
        /// activated only while the member is in use.
        /// </summary>
        public void ShowElement()
        {
            isViewShow = true;
            if (!IsInUsed)
            {
                return;
            }
            if (viewTrigger != null)
            {
                viewTrigger.Active();
            }
        }

        public void SetListLength(int count)
        {
            listCount = count;
        }

        /// <summary>
        /// Returns the signed offset between the visual and the nearest grid slot, with each axis
        /// reduced to roughly -0.5 to 0.5 of a member. Vertically, adding correctY aligns the
        /// member: with rect.yMax 500, memberSize.y 100 and y 380, (500-50-380)/100 = 0.7 becomes
        /// -0.3, so correctY is -30, and 350 sits on the grid. Horizontally the sign is reversed:
        /// with rect.xMin 0, memberSize.x 100 and x 70 the result is 20, and x minus 20 is aligned.
        /// Call it only after loading, since it reads artGO.
        /// </summary>
        public Vector2 FindClosestDelta()
        {
            float xMove = memberSize.x * 0.5f;
            float yMove = memberSize.y * 0.5f;
            Vector2 artPos = new Vector2(artGO.transform.position.x, artGO.transform.position.y);
            float yDis = (rect.yMax - yMove - artPos.y) / memberSize.y;
            // Float % keeps the sign of the dividend, so positions past the alignment line give
            // negative fractions here.
            yDis = yDis % 1;
            if (yDis > 0.5f)
            {
                yDis -= 1;
            }
            float correctY = yDis * memberSize.y;
            float xDis = (artPos.x - xMove - rect.xMin) / memberSize.x;
            xDis = xDis % 1;
            if (xDis > 0.5f)
            {
                xDis -= 1;
            }
            float correctX = xDis * memberSize.x;
            Vector2 deltaPos = new Vector2(correctX, correctY);
            return deltaPos;
        }

        public GameObject ArtGO
        {
            get { return artGO; }
        }

        public UICompInstance CompInstance
        {
            get
            {
                return compInstance;
            }
        }

        /// <summary>
        /// Moves the component through SetGOPos and keeps the touch area centered on pos. Before
        /// loading, viewTrigger is null and only the component moves.
        /// </summary>
        public void SetArtGoPos(Vector2 pos)
        {
            if (compInstance != null)
            {
                compInstance.SetGOPos(pos);
                if (viewTrigger != null)
                {
                    UITriggerAera ta = viewTrigger.TriggerAera;
                    SetTriggerPos(ta, pos);
                }
            }
        }

        /// <summary>
        /// While the visual is still loading, the delta is kept and replayed by CompFinish. A later
        /// call adds to the cached delta instead of replacing it.
        /// </summary>
        public bool SetDeltaPos(Vector2 deltaPos)
        {
            if (ArtGO == null)
            {
                cacheDeltaPos += deltaPos;
                return false;
            }

            // The member moves first, then wraps, then the touch area is realigned from the final
            // position, so the area matches where the member ends up after any wrap.
            Vector3 pos = ArtGO.transform.position;
            Vector3 pos2 = pos + new Vector3(deltaPos.x, deltaPos.y, 0f);
            SetArtGoPos(pos2);
            bool ret = false;
            ret = TryLoopMemeber(ArtGO);

            // After a wrap the member shows another index, so the trigger and scale animation are
            // re-armed and the component is reset.
            if (ret)
            {
                OnReset();
                compInstance.Reset();
            }

            if (viewTrigger != null)
            {
                Vector3 pos3 = ArtGO.transform.position;
                UITriggerAera ta = viewTrigger.TriggerAera;
                SetTriggerPos(ta, new Vector2(pos3.x, pos3.y));
            }

            // IsNeedShow ignores the position and depends only on IsInUsed.
            if (IsNeedShow(pos2))
            {
                compInstance.Show();
            }
            else
            {
                compInstance.Hide();
            }

            return ret;
        }

        /// <summary>
        /// Counts how many loop spans the position lies beyond the wrap thresholds, with the sign
        /// giving the direction. Vertical example: rect y from 0 to 500, memberSize.y 100 and
        /// absLoopDif.y 600 give top -50 and bottom 550; y -170 yields ceil(120/600) = 1, and y 560
        /// yields -1. Horizontal lists flip the sign: beyond left is negative, beyond right is
        /// positive.
        /// </summary>
        int GetOutsideTimes(Vector3 pos)
        {
            if (moveDirType == 1)
            {
                float top = rect.yMax - absLoopDif.y + memberSize.y * 0.5f;
                float bottom = rect.yMin + absLoopDif.y - memberSize.y * 0.5f;

                // When both conditions hold, the top case wins because it is tested first.
                if (pos.y < top)
                {
                    float timeFloat = (top - pos.y) / absLoopDif.y;
                    int times = Mathf.CeilToInt(timeFloat);
                    return times;
                }
                else if (pos.y > bottom)
                {
                    float timeFloat = (pos.y - bottom) / absLoopDif.y;
                    int times = Mathf.CeilToInt(timeFloat) * -1;
                    return times;
                }
                return 0;
            }
            else if (moveDirType == 2)
            {
                float left = rect.xMax - absLoopDif.x + memberSize.x * 0.5f;
                float right = rect.xMin + absLoopDif.x - memberSize.x * 0.5f;

                if (pos.x < left)
                {
                    float timeFloat = (left - pos.x) / absLoopDif.x;
                    int times = Mathf.CeilToInt(timeFloat) * -1;
                    return times;
                }
                else if (pos.x > right)
                {
                    float timeFloat = (pos.x - right) / absLoopDif.x;
                    int times = Mathf.CeilToInt(timeFloat);
                    return times;
                }
                return 0;
            }
            return 0;
        }

        bool IsNeedShow(Vector3 pos)
        {
            if (!IsInUsed)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Edges count as inside.
        /// </summary>
        bool IsClickPointInMask(Vector2 pos)
        {
            Vector2 localPos = new Vector2(pos.x, pos.y);

            if (pos.y < rect.yMin)
            {
                return false;
            }
            if (pos.y > rect.yMax)
            {
                return false;
            }
            if (pos.x > rect.xMax)
            {
                return false;
            }
            if (pos.x < rect.xMin)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clamps pos so it sits no further from the start edge than the first slot, shifted by
        /// offsetPos. Vertically, a y below yMax minus half a member minus offsetPos.y is raised to
        /// that limit. Horizontally, an x right of xMin plus half a member plus offsetPos.x is
        /// pulled back to it. Clamped results get z 0, while unclamped ones keep their z.
        /// </summary>
        public Vector3 DisToTopEdge(Vector3 pos)
        {
            if (moveDirType == 1)
            {
                float top = ((rect.yMax - memberSize.y * 0.5f) - offsetPos.y);
                if (pos.y < top)
                {
                    return new Vector3(pos.x, top, 0f);
                }
                return pos;
            }
            else if (moveDirType == 2)
            {
                float left = (rect.xMin + memberSize.x * 0.5f) + offsetPos.x;
                if (pos.x > left)
                {
                    return new Vector3(left, pos.y, 0f);
                }
                return pos;
            }
            return pos;
        }

        /// <summary>
        /// Counterpart of DisToTopEdge for the end edge. Vertically, a y at or above yMin plus half
        /// a member plus offsetPos.y is set to that limit. Horizontally, an x at or left of xMax
        /// minus half a member plus offsetPos.x is set to it. Because the tests include equality, a
        /// position exactly on the limit comes back rebuilt with z 0.
        /// </summary>
        public Vector3 DisToDownEdge(Vector3 pos)
        {
            if (moveDirType == 1)
            {
                float bottom = (rect.yMin + memberSize.y * 0.5f) + offsetPos.y;
                if (pos.y >= bottom)
                {
                    return new Vector3(pos.x, (bottom), 0f);
                }
                return pos;
            }
            else if (moveDirType == 2)
            {
                float right = (rect.xMax - memberSize.x * 0.5f) + offsetPos.x;
                if (pos.x <= right)
                {
                    return new Vector3(right, pos.y, 0f);
                }
                return pos;
            }
            return pos;
        }

        /// <summary>
        /// Wraps by times loops: index drops by totalCount*times, and the member moves up
        /// (vertical) or left (horizontal) by the loop span times that count. The wrap is refused
        /// when the new index would be negative: index 4, totalCount 6 and times 1 give -2, so the
        /// member stays put.
        /// </summary>
        bool MoveForward(GameObject g, int times)
        {
            if (moveDirType == 1)
            {
                int ind = index - totalCount * times;
                if (ind >= 0)
                {
                    Vector3 toPos = g.transform.position + new Vector3(0f, absLoopDif.y * times, 0f);
                    index = ind;
                    compInstance.SetGOPos(toPos);
                    return true;
                }
                return false;
            }
            else if (moveDirType == 2)
            {
                int ind = index - totalCount * times;
                if (ind >= 0)
                {
                    Vector3 toPos = g.transform.position - new Vector3(absLoopDif.x * times, 0f, 0f);
                    index = ind;
                    compInstance.SetGOPos(toPos);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// times arrives negative, and multi is its magnitude. Index grows by totalCount*multi and
        /// the member moves down or right, but only while the new index is below listCount: index 4
        /// with totalCount 6 gives 10, which succeeds with listCount 20 and is refused with
        /// listCount 8.
        /// </summary>
        bool MoveBack(GameObject g, int times)
        {
            int multi = times * -1;
            if (moveDirType == 1)
            {
                int ind = index + totalCount * multi;
                if (ind < listCount)
                {
                    Vector3 toPos = g.transform.position - new Vector3(0f, absLoopDif.y * multi, 0);
                    index = ind;
                    compInstance.SetGOPos(toPos);
                    return true;
                }
                return false;
            }
            else if (moveDirType == 2)
            {
                int ind = index + totalCount * multi;
                if (ind < listCount)
                {
                    Vector3 toPos = g.transform.position + new Vector3(absLoopDif.x * multi, 0f, 0f);
                    index = ind;
                    compInstance.SetGOPos(toPos);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// For each flag, 1 means changed: the property is applied and the flag cleared to 0. A
        /// forced call also reapplies flags at 0, while -1 is never applied, even when forced.
        /// </summary>
        public void ApplyVO(DListDataContentVO vo, bool isforce)
        {
            if (vo.isContentDirty == 1 || (isforce && vo.isContentDirty != -1))
            {
                // The value goes to both the text and the image setter under the same compID.
                // Content ID is handled after content, so when both are due the ID-based value is
                // written last.
                SetText(vo.compID, vo.compContent);
                SetImage(vo.compID, vo.compContent);
                vo.isContentDirty = 0;
            }

            if (vo.isContentIDDirty == 1 || (isforce && vo.isContentIDDirty != -1))
            {
                SetText(vo.compID, vo.compContentID);
                SetImage(vo.compID, vo.compContentID);
                vo.isContentIDDirty = 0;
            }

            if (vo.isAngleDirty == 1 || (isforce && vo.isAngleDirty != -1))
            {
                SetAngle(vo.compID, vo.angle);
                vo.isAngleDirty = 0;
            }

            if (vo.isScaleDirty == 1 || (isforce && vo.isScaleDirty != -1))
            {
                SetScale(vo.compID, vo.scale);
                vo.isScaleDirty = 0;
            }

            if (vo.isActiveDirty == 1 || (isforce && vo.isActiveDirty != -1))
            {
                // Only an activeState of 1 activates the component; any other value deactivates
                // it.
                SetCompActive(vo.compID, vo.activeState == 1 ? true : false);
                vo.isActiveDirty = 0;
            }
            if (vo.isItemIconDirty == 1 || (isforce && vo.isItemIconDirty != -1))
            {
                SetItemIcon(vo.compID, vo.itemIcon);
                vo.isItemIconDirty = 0;
            }
            if (vo.isItemIconSelectedDirty == 1 || (isforce && vo.isItemIconSelectedDirty != -1))
            {
                SetItemIconSelected(vo.compID, vo.itemIconSelected);
                vo.isItemIconSelectedDirty = 0;
            }
            if (vo.isRawImagePropDirty == 1 || (isforce && vo.isRawImagePropDirty != -1))
            {
                SetRawImageSelected(vo.compID, vo.rawImageProp);
                vo.isRawImagePropDirty = 0;
            }
            if (vo.isButtonPropDirty == 1 || (isforce && vo.isButtonPropDirty != -1))
            {
                SetButtonProp(vo.compID, vo.buttonProp);
                vo.isButtonPropDirty = 0;
            }
            if (vo.isButtonTextDirty == 1 || (isforce && vo.isButtonTextDirty != -1))
            {
                SetButtonText(vo.compID, vo.buttonText);
                vo.isButtonTextDirty = 0;
            }

            if (vo.isButtonTextIDDirty == 1 || (isforce && vo.isButtonTextIDDirty != -1))
            {
                SetButtonTextByID(vo.compID, vo.buttonTextID);
                vo.isButtonTextIDDirty = 0;
            }
            if (vo.isProgressDirty == 1 || (isforce && vo.isProgressDirty != -1))
            {
                SetProgress(vo.compID, vo.progress);
                vo.isProgressDirty = 0;
            }
            if (vo.isColorDirty == 1 || (isforce && vo.isColorDirty != -1))
            {
                SetColor(vo.compID, vo.color);
                vo.isColorDirty = 0;
            }
            if (vo.isActivePoinDirty == 1 || (isforce && vo.isActivePoinDirty != -1))
            {
                SetPoint(vo.compID, vo.pointArray);
                vo.isActivePoinDirty = 0;
            }

            if (vo.isBlinkDirty == 1 || (isforce && vo.isBlinkDirty != -1))
            {
                SetBlinkState(vo.compID, vo.isBlink);
                vo.isBlinkDirty = 0;
            }
            if (vo.isImageSpriteDirty == 1 || (isforce && vo.isImageSpriteDirty != -1))
            {
                SetImageSprite(vo.compID, vo.imageSprite);
                vo.isImageSpriteDirty = 0;
            }
        }

        /// <summary>
        /// On forced applies, resends icon, selection and button state regardless of their dirty
        /// flags. A selection of -1 is sent as 0, and empty or null icon and button arrays are
        /// skipped.
        /// </summary>
        public void UpdateSelectStateFromInside(DListDataContentVO vo)
        {
            if (vo == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(vo.compID))
            {
                return;
            }
            if (vo.itemIcon != null && vo.itemIcon.Length > 0)
            {
                SetItemIcon(vo.compID, vo.itemIcon);
            }
            if (vo.itemIconSelected != -1)
            {
                SetItemIconSelected(vo.compID, vo.itemIconSelected);
            }
            else
            {
                SetItemIconSelected(vo.compID, 0);
            }
            if (vo.buttonProp != null && vo.buttonProp.Length > 0)
            {
                SetButtonProp(vo.compID, vo.buttonProp);
            }
        }

        /// <summary>
        /// Caches the data so that release and cancel can force it back. Items apply in list order,
        /// so a later item with the same compID overwrites an earlier one, and element areas are
        /// refreshed only after all items are applied.
        /// </summary>
        public void ApplyDListData(DListDataContent dListDataContent, bool isForce)
        {
            cacheDListDataContent = dListDataContent;
            for (int i = 0; i < dListDataContent.Count; i++)
            {
                DListDataContentVO vo = dListDataContent.GetVOByIndex(i);
                ApplyVO(vo, isForce);
                if (isForce)
                {
                    UpdateSelectStateFromInside(vo);
                }
            }

            if (etAeraContainer != null)
                etAeraContainer.Update();
        }

        public void SetText(string textID, string content)
        {
            compInstance.SetTextByID(textID, content);
        }


        public void SetText(string textID, int contentID)
        {
            compInstance.SetTextByID(textID, contentID);
        }

        /// <summary>
        /// Sets the sprite on both an image and a button under the same ID.
        /// </summary>
        public void SetImage(string imgId, string imgPath)
        {
            compInstance.SetImageSpriteByID(imgId, imgPath);
            compInstance.SetButtonSpriteByID(imgId, imgPath);
        }

        public void SetImage(string imgId, int imgPathID)
        {
            compInstance.SetImageSpriteByID(imgId, imgPathID);
            compInstance.SetButtonSpriteByID(imgId, imgPathID);
        }


        public void SetAngle(string id, Vector3 angle)
        {
            compInstance.SetAngle(id, angle);
        }
        /// <summary>
        /// Only x and y of the vector are used; z is dropped.
        /// </summary>
        public void SetScale(string id, Vector3 angle)
        {
            compInstance.SetScaleByID(id, new Vector2(angle.x, angle.y));
        }

        public void SetButtonImage(string imgId, string imgPath)
        {
            compInstance.SetButtonSpriteByID(imgId, imgPath);
        }

        public void SetProgress(string textID, float percent)
        {
            compInstance.SetProgress(textID, percent);
        }

        public void SetColor(string textID, Color col)
        {
            compInstance.SetColor(textID, col);
        }

        public void SetPoint(string textID, int[] pointArray)
        {
            compInstance.SetPoint(textID, pointArray);
        }

        /// <summary>
        /// Does nothing when no view has this ID.
        /// </summary>
        public void HideComp(string compId)
        {
            var comp = compInstance.GetViewByID(compId);
            if(comp != null)
            {
                comp.Hide();
            }
        }
        public void SetCompActive(string compId, bool active)
        {
            compInstance.SetIDActive(compId, active);
        }
        public void SetItemIcon(string compId, int[] iconsids)
        {
            compInstance.SetItemICon(compId, iconsids);
        }
        public void SetItemIconSelected(string compId, int selectedProp)
        {
            compInstance.SetItemIConSelected(compId, selectedProp);
        }

        void SetRawImageSelected(string compId, int[] rawImageProp)
        {
            compInstance.SetRawImageProp(compId, rawImageProp);
        }

        void SetButtonProp(string compId, float[] buttonProp)
        {
            compInstance.SetButtonProp(compId, buttonProp);
        }

        void SetButtonText(string compid, string compContent)
        {
            compInstance.SetButtonText(compid, compContent);
        }

        void SetButtonTextByID(string compid, int contentID)
        {
            compInstance.SetButtonTextByID(compid, contentID);
        }

        /// <summary>
        /// Only 1 turns blinking on; 0 or any other value turns it off.
        /// </summary>
        void SetBlinkState(string compid, int isblink)
        {
            bool blink = isblink == 1 ? true : false;
            compInstance.ChangeBlinkState(compid, blink);
        }

        void SetImageSprite(string compid, Sprite sp)
        {
            compInstance.SetImageSprite(compid, sp);
        }

        public UICompInstance GetComp()
        {
            return compInstance;
        }

        /// <summary>
        /// Returns true only when the member was outside a threshold and the wrap was accepted. A
        /// refused wrap leaves index and position unchanged.
        /// </summary>
        bool TryLoopMemeber(GameObject g)
        {
            bool ret = false;
            int times = GetOutsideTimes(g.transform.position);
            if (times > 0)
            {
                ret = MoveForward(g, times);
            }
            else if (times < 0)
            {
                ret = MoveBack(g, times);
            }
            if (times != 0 && ret == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the component to the manager for reuse and clears pending deltas. Unlike
        /// OnDestroy, it leaves isDestroyed false.
        /// </summary>
        public void OnRecycle()
        {
            cacheDeltaPos = Vector2.zero;
            RemoveTrigger();
            UICompInstanceManager.Instance.Recycle(compInstance);
            if (scaleDealer != null)
            {
                scaleDealer.Reset();
            }
        }

        /// <summary>
        /// Destroys the component outright and sets isDestroyed, so a CompFinish that arrives later
        /// recycles its instance instead of adopting it.
        /// </summary>
        public void OnDestroy()
        {
            cacheDeltaPos = Vector2.zero;
            RemoveTrigger();
            compInstance.Destroy();
            isDestroyed = true;
            if (scaleDealer != null)
            {
                scaleDealer.Reset();
            }
        }




    }
}

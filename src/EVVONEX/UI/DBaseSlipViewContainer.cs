/*
 * Manages pooled, scrollable list items and the hit areas inside them. DQueueDataContent keeps the
 * display values for one data row as dirty-flagged records, fills them through
 * DealContentUpdateRequest, and pushes them to its bound DQueueArtContent once that item's UI
 * component is ready. DQueueArtContainer pools DQueueArtContent objects, so rows that leave the
 * parent rectangle can hand their visuals to rows that enter it; SetPos reports which of the two a
 * row needs. Each DQueueArtContent registers a square trigger area for the whole item. Through
 * ElementTriggerAeraContainer it also checks the buttons inside that area, turning a short, still
 * tap into the selected callback with the row index and the sub-button ID.
 */
using System;
using System.Collections.Generic;
using EVVONEX.Core;
using UnityEngine;

namespace EVVONEX.UI
{
    /// <summary>
    /// Builds one ElementTriggerAera per button view of a component and hit-tests points against
    /// them, using coordinates relative to the component's GameObject. Init must run first, because
    /// Update and every check method read belongInstance.
    /// </summary>
    public class ElementTriggerAeraContainer
    {
        /// <summary>
        /// Slot i holds the area built from the i-th button view; buttons without an ID never write
        /// their slot.
        /// </summary>
        private EVVONEX.Core.ElementTriggerAera[] elementTriggerAeraArray;

        /// <summary>
        /// Fixed capacity of the area array. A component must expose at most this many button
        /// views, because slot i is written for bvArray[i].
        /// </summary>
        private const int maxBtnCount = 16;
        /// <summary>
        /// Number of button views seen at the last build; every loop scans only slots 0 to
        /// length-1.
        /// </summary>
        private int length;
        /// <summary>
        /// Set once any button with an ID is found and never cleared; while it is false the check
        /// methods return immediately.
        /// </summary>
        private bool hasButton;

        private UICompInstance belongInstance;
        private UITriggerAera triggerAera;

        public ElementTriggerAeraContainer()
        {
        }

        /// <summary>
        /// 把UI组件的组件准备好
        /// </summary>
        /// <param name="compInstance"></param>
        public void Init(UICompInstance compInstance)
        {
            // belongInstance is stored before building because CreateElementTriggerAeraArray
            // passes its CompGO to each new area. A null button list leaves the array unallocated
            // and hasButton false.
            var bvArray = compInstance.GetAllButtonView();
            belongInstance = compInstance;
            if (bvArray != null)
            {
                CreateElementTriggerAeraArray(bvArray);
            }
        }

        public void Update()
        {
            // Rebuilds from the current button views, putting a new area into each slot whose
            // button has an ID; the array itself is reused.
            var bvArray = belongInstance.GetAllButtonView();
            if (bvArray != null)
            {
                CreateElementTriggerAeraArray(bvArray);
            }
        }

        /// <summary>
        /// 创建组件响应区
        /// </summary>
        /// <param name="bvArray"></param>
        private void CreateElementTriggerAeraArray(ButtonView[] bvArray)
        {
            // Allocated once at the fixed capacity and reused across rebuilds.
            if (elementTriggerAeraArray == null)
            {
                elementTriggerAeraArray = new EVVONEX.Core.ElementTriggerAera[maxBtnCount];
            }

            length = bvArray.Length;
            for (int i = 0; i < length; i++)
            {
                var bv = bvArray[i];
                // Only buttons with a non-empty buttonID become hit areas; the other slots are
                // left as they are.
                if (!string.IsNullOrEmpty(bv.bvo.buttonID))
                {
                    var newEta = new EVVONEX.Core.ElementTriggerAera();
                    newEta.InitByView(bv, belongInstance.CompGO);
                    elementTriggerAeraArray[i] = newEta;
                    if (!hasButton)
                    {
                        hasButton = true;
                    }
                }
            }
        }

        /// <summary>
        /// Both sides empty counts as the same. Otherwise the counts must match, and each view must
        /// be claimed by some area through IsThis.
        /// </summary>
        private bool IsTheSame(ButtonView[] bvArray)
        {
            if (elementTriggerAeraArray == null || length == 0)
            {
                if (bvArray == null || bvArray.Length == 0)
                {
                    return true;
                }
            }

            if (elementTriggerAeraArray == null || bvArray == null)
            {
                return false;
            }

            if (bvArray.Length != length)
            {
                return false;
            }

            for (int i = 0; i < bvArray.Length; i++)
            {
                var bv = bvArray[i];
                var isExist = FindBVInArray(bv);
                if (!isExist)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Linear scan over the first length slots that skips empty ones.
        /// </summary>
        private bool FindBVInArray(ButtonView bv)
        {
            for (int i = 0; i < length; i++)
            {
                var eta = elementTriggerAeraArray[i];
                if (eta != null && eta.IsThis(bv))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 当点击时看看是否点击到按钮了
        /// </summary>
        /// <param name="pos"></param>
        public void CheckIfElementTriggerDownActive(Vector2 pos)
        {
            if (hasButton == false)
            {
                return;
            }

            // Converts the screen point into an offset from the component's position, which is the
            // frame the areas are tested in. For example, a press at (110, 205) on a component at
            // (100, 200) is tested as (10, 5). Every area that contains the point is pressed, so
            // overlapping buttons are pressed together.
            var currentPos = belongInstance.CompGO.transform.position;
            var pos2 = pos - new Vector2(currentPos.x, currentPos.y);
            string eventID = null;
            for (int i = 0; i < length; i++)
            {
                var eta = elementTriggerAeraArray[i];
                if (eta != null && eta.CheckPoint(pos2))
                {
                    eta.PressDown();
                }
            }
        }

        /// <summary>
        /// 当点击松开时检查是否按钮被点击到
        /// </summary>
        /// <param name="absPoint"></param>
        /// <returns></returns>
        public string CheckIfElementTriggerUpActive(Vector2 absPoint)
        {
            if (hasButton == false)
            {
                return null;
            }

            var currentPos = belongInstance.CompGO.transform.position;
            var pos2 = absPoint - new Vector2(currentPos.x, currentPos.y);

            // Uses the same offset conversion as the press check. When several areas contain the
            // point, each later slot overwrites eventID, so the match with the highest index is
            // returned.
            string eventID = null;
            for (int i = 0; i < length; i++)
            {
                var eta = elementTriggerAeraArray[i];
                if (eta != null && eta.CheckPoint(pos2))
                {
                    eventID = eta.id;
                }
            }

            // An empty ID is normalized to null, so callers only need a null check.
            if (string.IsNullOrEmpty(eventID))
            {
                return null;
            }
            else
            {
                return eventID;
            }
        }

        /// <summary>
        /// 当取消点击的时候，把所有被按下按钮释放
        /// </summary>
        public void CancelDown()
        {
            if (hasButton == false)
            {
                return;
            }

            // Releases every built area whether or not it was pressed, which undoes any pressed
            // state set by CheckIfElementTriggerDownActive.
            for (int i = 0; i < length; i++)
            {
                var eta = elementTriggerAeraArray[i];
                if (eta != null)
                {
                    eta.ReleaseUp();
                }
            }
        }
    }

    /// <summary>
    /// Pool of DQueueArtContent items that share one component type. GetArtContent hands out a
    /// queued item or builds a new one; Recycle hides an item and queues it for reuse.
    /// </summary>
    public class DQueueArtContainer
    {
        public string artCompID;
        /// <summary>
        /// Holds only recycled, hidden items; items that are currently handed out are not tracked
        /// here.
        /// </summary>
        private Queue<DQueueArtContent> artContentQueue;
        private Action<int, string, Vector2> selectedCallback;
        /// <summary>
        /// Counts the items created so far; each new item takes the current value as its index,
        /// which keeps trigger IDs distinct within this pool.
        /// </summary>
        private int indexToCount;
        /// <summary>
        /// Trigger level given to new items; an item with depth zero or less gets no trigger area
        /// (see DQueueArtContent.CompFinish).
        /// </summary>
        private int depth;
        private Vector2 memberSize;
        /// <summary>
        /// Visible bounds as (xMin, yMin, xMax, yMax), copied into each new item for its click
        /// mask.
        /// </summary>
        private Vector4 parentRect;
        TypeAndSize typeAndSize;

        public DQueueArtContainer(TypeAndSize tas, Vector4 parentSize)
        {
            // The group type name also serves as the pool's component ID. It is used to request
            // the UI resource and as the prefix of each trigger ID.
            string name = tas.grouptype;
            this.artCompID = name;
            this.memberSize = tas.size;
            this.parentRect = parentSize;
            artContentQueue = new Queue<DQueueArtContent>();
            indexToCount = 0;
        }

        /// <summary>
        /// Depth and callback reach an item only when it is constructed. This must therefore be
        /// called before the first GetArtContent, and pooled items keep the values they were built
        /// with.
        /// </summary>
        public void SetSelectedCallback(int depth, Action<int, string, Vector2> selectedCallback)
        {
            this.depth = depth;
            this.selectedCallback = selectedCallback;
        }

        /// <summary>
        /// Affects only items created after this call; existing items keep the rectangle they were
        /// given.
        /// </summary>
        public void ChangeRect(Vector4 rect)
        {
            parentRect = rect;
        }

        /// <summary>
        /// 获取一个列表成员
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public DQueueArtContent GetArtContent(int index)
        {
            UICompInstance icompIns = null;
            DQueueArtContent newArt = null;
            // A new item is created only when the queue is empty. With artCompID "cell", for
            // example, the first three items get the trigger IDs "cell0", "cell1" and "cell2".
            if (artContentQueue.Count == 0)
            {
                newArt = new DQueueArtContent(artCompID, indexToCount, depth, memberSize, parentRect, CompFinish, selectedCallback);
                indexToCount++;
            }
            else
            {
                // A reused item keeps its component instance, trigger and callbacks; only its data
                // index changes below.
                newArt = artContentQueue.Dequeue();
            }
            // dataIndex is what the item reports in its selected callback, so it must match the
            // row the item now displays.
            newArt.dataIndex = index;
            return newArt;
        }

        /// <summary>
        /// 回收一个列表成员
        /// </summary>
        /// <param name="dac"></param>
        public void Recycle(DQueueArtContent dac)
        {
            // Null is ignored. The item is hidden before it is queued, which also deactivates its
            // trigger so it takes no input while pooled.
            if (dac != null)
            {
                dac.Hide();
                artContentQueue.Enqueue(dac);
            }
        }

        private void CompFinish(string name)
        {
        }

        /// <summary>
        /// Destroys only the queued items and then drops the queue, so the pool must not be used
        /// afterwards. Items still handed out are not touched here.
        /// </summary>
        public void OnDestroy()
        {
            while (artContentQueue != null && artContentQueue.Count > 0)
            {
                var artCon = artContentQueue.Dequeue();
                artCon.Destroy();
            }

            artContentQueue = null;
        }
    }

    /// <summary>
    /// 数据的表现形式
    /// </summary>
    public class DQueueArtContent
    {
        /// <summary>
        /// Starts as the instance returned by the resource request and is replaced by the one
        /// passed to CompFinish. It is null after Destroy or Recycle, and while it is null every
        /// setter below does nothing.
        /// </summary>
        private UICompInstance uiCompInstance;
        private Action<string> compFinish;
        /// <summary>
        /// Component name plus creation index; used as the ID of the trigger area that covers the
        /// whole item.
        /// </summary>
        private string triggerID;
        private int depth;
        private Vector2 memberSize;
        private ViewTrigger viewTrigger;
        private Action<int, string, Vector2> selectedCallback;
        /// <summary>
        /// Last requested visibility. It is remembered so that CompFinish can apply it when the
        /// component arrives after Show or Hide was called.
        /// </summary>
        private bool isShow;
        private Vector4 parentRect;
        private ElementTriggerAeraContainer etAeraContainer;
        /// <summary>
        /// Set by Destroy, so that an instance delivered to CompFinish afterwards goes straight
        /// back to the manager.
        /// </summary>
        private bool isDestroyed;
        /// <summary>
        /// Screen position of the last press inside the mask; Vector2.zero marks that no press is
        /// pending.
        /// </summary>
        private Vector2 pressDownPos;
        /// <summary>
        /// Time.time of that press; together with pressDownPos it separates a tap from a drag or a
        /// long hold.
        /// </summary>
        private float pressDownTime;

        public DQueueArtContent(string name, int index, int depth, Vector2 memberSize,
            Vector4 parentRect, Action<string> callBack, Action<int, string, Vector2> selectCallback)
        {
            isDestroyed = false;
            // Gives IDs such as "cell" + 2 = "cell2". They stay distinct within a pool because the
            // container increments the index for each new item.
            triggerID = name + index;
            this.depth = depth;
            this.memberSize = memberSize;
            this.parentRect = parentRect;
            // Asks the manager for the named component, with CompFinish as the completion
            // callback. IsReady checks separately that the instance has a GameObject.
            uiCompInstance = UICompInstanceManager.Instance.RequestRes(name, CompFinish, true);
            compFinish = callBack;
            this.selectedCallback = selectCallback;
        }

        public int dataIndex { get; set; }

        public bool IsReady
        {
            get
            {
                if (uiCompInstance != null && uiCompInstance.CompGO != null)
                {
                    return true;
                }
                return false;
            }
        }

        public UICompInstance UICompIns
        {
            get { return uiCompInstance; }
        }

        private void CompFinish(string compName, UICompInstance uiCompInstance)
        {
            this.uiCompInstance = uiCompInstance;
            // If Destroy has already run, the late instance is returned to the manager instead of
            // being used.
            if (isDestroyed)
            {
                UICompInstanceManager.Instance.Recycle(uiCompInstance);
                this.uiCompInstance = null;
                return;
            }
            // Only items with a positive depth get a whole-item trigger area and a container for
            // the buttons inside it; without them the item never reports taps.
            if (depth > 0)
            {
                UITriggerAera triggerAera = CreateAera();
                viewTrigger = uiCompInstance.RegistButtonTrigger(triggerAera);
                etAeraContainer = new ElementTriggerAeraContainer();
                etAeraContainer.Init(uiCompInstance);
            }

            // Applies the pending visibility now. A shown item calls the pool's finish callback,
            // and a hidden one is hidden again together with its trigger.
            if (isShow)
            {
                if (compFinish != null)
                {
                    compFinish(compName);
                }
            }
            else
            {
                Hide();
            }
        }

        /// <summary>
        /// Acts only once a trigger exists, which means CompFinish has run with a positive depth.
        /// </summary>
        public void SetGuideState(bool isActive)
        {
            if (isActive)
            {
                if (viewTrigger != null)
                {
                    viewTrigger.SetListOrQueueElementAsGuideState(null);
                }
            }
            else
            {
                if (viewTrigger != null)
                {
                    viewTrigger.StopGuideState();
                }
            }
        }

        /// <summary>
        /// Registers an extra completion callback on the instance; when there is no instance,
        /// nothing is registered.
        /// </summary>
        public void SetFinishCallback(Action<string> comFinish)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetAdditionalFinishCallback(comFinish);
            }
        }

        public ViewTrigger FindTriggerWithID(string id)
        {
            if (uiCompInstance == null)
            {
                return null;
            }
            var trigger = uiCompInstance.FindViewTriggerWithCompID(id);
            return trigger;
        }

        /// <summary>
        /// Builds a square area that reports press, release and cancel to this item and ignores
        /// moves. Its level is the item's depth. Its bounds come from UpdatePos, so the instance
        /// must already have a GameObject.
        /// </summary>
        private UITriggerAera CreateAera()
        {
            UITriggerAera newUta = new UITriggerAera();
            newUta.aeraType = UITriggerAera.EAeraType.Square;
            newUta.id = triggerID;
            newUta.doWhenPressDownTrigger = this.PressDownElement;
            newUta.doWhenMoveTrigger = null;
            newUta.doWhenReleaseTrigger = this.ReleaseUpElement;
            newUta.doWhenCancel = this.CancelElement;
            newUta.level = depth;
            newUta.SetActive(true);
            UpdatePos(newUta);
            return newUta;
        }

        private void UpdatePos(UITriggerAera ta)
        {
            // Centers the area on the GameObject and uses the member size as its extent. For
            // example, position (100, 200) with size (80, 40) gives minRect (60, 180) and maxRect
            // (140, 220).
            var go = uiCompInstance.CompGO;
            ta.center = go.transform.position;
            Vector3 gopos = go.transform.position;
            ta.minRect = new Vector2(gopos.x - memberSize.x * 0.5f, gopos.y - memberSize.y * 0.5f);
            ta.maxRect = new Vector2(gopos.x + memberSize.x * 0.5f, gopos.y + memberSize.y * 0.5f);
        }

        private void PressDownElement(string name, Vector2 pos)
        {
            // Presses outside the parent's visible rectangle are ignored, so parts of an item
            // scrolled past the list edge do not react.
            if (IsClickPointInMask(pos) == false)
            {
                return;
            }
            // ReleaseUpElement accepts a release as a tap only because this press position and
            // time were recorded.
            pressDownPos = pos;
            pressDownTime = Time.time;
            
            if (etAeraContainer != null)
            {
                etAeraContainer.CheckIfElementTriggerDownActive(pos);
            }
        }

        private void ReleaseUpElement(string name, Vector2 pos)
        {
            // Sub-buttons are released first on every release, including one outside the mask, so
            // no button stays pressed.
            if (etAeraContainer != null)
            {
                etAeraContainer.CancelDown();
            }

            if (IsClickPointInMask(pos) == false)
            {
                // Clearing the press here keeps a later release from pairing with this stale
                // press.
                pressDownPos = Vector2.zero;
                pressDownTime = 0f;
                return;
            }
            var localPos = pos;
            // Only a short, nearly motionless press counts as a selection. The sub-button ID is
            // then the one under the release point, or null when the release hits no button.
            if (IsSelectEvent(localPos))
            {
                if (selectedCallback != null)
                {
                    string subID = null;
                    if (etAeraContainer != null)
                    {
                        var subNewID = etAeraContainer.CheckIfElementTriggerUpActive(localPos);
                        if (!string.IsNullOrEmpty(subNewID))
                        {
                            subID = subNewID;
                        }
                    }
                    // Reports the data row this item currently shows, not the item's creation
                    // index.
                    selectedCallback(dataIndex, subID, pos);
                }
            }

            pressDownPos = Vector2.zero;
            pressDownTime = 0f;
        }

        /// <summary>
        /// Releases any pressed sub-buttons and discards the pending press without reporting a
        /// selection.
        /// </summary>
        private void CancelElement(string name, Vector2 pos)
        {
            if (etAeraContainer != null)
            {
                etAeraContainer.CancelDown();
            }
            pressDownPos = Vector2.zero;
            pressDownTime = 0f;
        }

        /// <summary>
        /// Because Vector2.zero doubles as the no-press marker, a press stored as zero fails. The
        /// release must fall within 1% of screen height of the press, for example 19.2 units on a
        /// 1920-high screen, and must come within 0.3 seconds.
        /// </summary>
        private bool IsSelectEvent(Vector2 releasePos)
        {
            if (pressDownPos == Vector2.zero)
            {
                return false;
            }
            var pressDis = Vector2.Distance(releasePos, pressDownPos);
            if (pressDis > UIRoot.screenHight * 0.010f)
            {
                return false;
            }

            var pressTime = Time.time - pressDownTime;
            if (pressTime > 0.3f)
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Treats parentRect as (xMin, yMin, xMax, yMax) with inclusive edges. With (0, 0, 500,
        /// 800), for example, the point (500, 800) is inside and (501, 10) is not.
        /// </summary>
        public bool IsClickPointInMask(Vector2 pos)
        {
            var localPos = new Vector2(pos.x, pos.y);

            if (pos.y < parentRect.y)
            {
                return false;
            }

            if (pos.y > parentRect.w)
            {
                return false;
            }

            if (pos.x > parentRect.z)
            {
                return false;
            }
            if (pos.x < parentRect.x)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Destroys the instance outright instead of pooling it. It also marks the item, so that a
        /// CompFinish still pending recycles whatever instance arrives.
        /// </summary>
        public void Destroy()
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.Destroy();
                uiCompInstance = null;
            }

            isDestroyed = true;
        }

        /// <summary>
        /// Returns the instance to the manager; unlike Destroy, it leaves isDestroyed unset.
        /// </summary>
        public void Recycle()
        {
            if (uiCompInstance != null)
            {
                UICompInstanceManager.Instance.Recycle(uiCompInstance);
                uiCompInstance = null;
            }
        }

        public void SetTextByID(string id, string content)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetTextByID(id, content);
            }
        }

        /// <summary>
        /// Applies the same string both as an image sprite and as a button sprite for the ID.
        /// </summary>
        public void SetImage(string id, string content)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetImageSpriteByID(id, content);
                uiCompInstance.SetButtonSpriteByID(id, content);
            }
        }

        public void SetImage(string id, Sprite sp)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetImageSprite(id, sp);
            }
        }

        public void SetImageProgress(string id, float percent)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetImgProgress(id, percent);
            }
        }

        public void SetMatChangeProgress(string id, float percent)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetProgress(id, percent);
            }
        }

        public void SetAngle(string id, Vector3 angle)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetAngle(id, angle);
            }
        }
        public void SetScale(string id, Vector3 scale)
        {
        }

        public void SetButtonText(string compid, string compContent)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetButtonText(compid, compContent);
            }
        }

        public void SetButtonProp(string compId, float[] buttonProp)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetButtonProp(compId, buttonProp);
            }
        }

        public void SetItemICon(string compId, int[] itenmProp)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetItemICon(compId, itenmProp);
            }
        }

        public void SetColor(string id, Color col)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetColor(id, col);
            }
        }

        public void SetCompActive(string id, bool isActive)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetIDActive(id, isActive);
            }
        }

        public void SetInTextCharNumInLine(string id, int num)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetInTextCharNumInLine(id, num);
            }
        }

        public void SetPoint(string id, int[] pointArray)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetPoint(id, pointArray);
            }
        }

        /// <summary>
        /// Recomputes the trigger bounds after the move, because they are stored values and would
        /// otherwise stay at the old position.
        /// </summary>
        public void SetGOPos(Vector2 pos)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetGOPos(pos);
                if (viewTrigger != null)
                {
                    var ta = viewTrigger.TriggerAera;
                    UpdatePos(ta);
                }
            }
        }

        public void SetParent(Transform trans)
        {
            if (uiCompInstance != null)
            {
                uiCompInstance.SetParent(trans);
            }
        }

        /// <summary>
        /// The flag is set even without an instance, so that CompFinish shows the item later. The
        /// trigger is reactivated together with the visuals.
        /// </summary>
        public void Show()
        {
            isShow = true;
            if (uiCompInstance != null)
            {
                uiCompInstance.Show();
                if (viewTrigger != null)
                {
                    viewTrigger.Active();
                }
            }
        }

        /// <summary>
        /// Deactivating the trigger keeps a hidden item from taking input.
        /// </summary>
        public void Hide()
        {
            isShow = false;
            if (uiCompInstance != null)
            {
                uiCompInstance.Hide();
                if (viewTrigger != null)
                {
                    viewTrigger.DeActive();
                }
            }
        }
    }

    /// <summary>
    /// Data side of one list row. It keeps the latest requested values per component ID, each with
    /// a dirty flag, and pushes them to whichever DQueueArtContent is bound to the row. Init must
    /// run first, because it creates the value list.
    /// </summary>
    public class DQueueDataContent
    {
        private int index;
        private int typeIndex;
        private List<DListDataContentVO> vosList;
        public DQueueArtContent artContent;
        public Action<int> sizeChangeCallback;
        public Action<int, string> clickCallback;
        private Action<DQueueDataContent> changeTypeMethod;
        /// <summary>
        /// Set by ApplyVO and cleared once the values reach a ready component; it tells the late
        /// load callback that work is pending.
        /// </summary>
        private bool isDataDirty;
        /// <summary>
        /// Set by Show, so that the next apply re-sends every value not flagged -1; a reused item
        /// still carries whatever it displayed before.
        /// </summary>
        private bool forceReflashAllData;
        /// <summary>
        /// True from Init until OnDestroy; ApplyDataToArt does nothing while it is false.
        /// </summary>
        private bool isInUsed;
        /// <summary>
        /// Visible bounds (xMin, yMin, xMax, yMax) used by ShouldShow and ShouldRecycle.
        /// </summary>
        public Vector4 parentRect;
        private Vector2 targetPos;
        /// <summary>
        /// 0 means visibility is tested on y; any other value tests x.
        /// </summary>
        private int vOrHType;
        /// <summary>
        /// Type requested through change request 8; it becomes TypeIndex only when
        /// ApplyTargetIndexToIndex is called.
        /// </summary>
        private int targetTypeIndex;

        public DQueueDataContent()
        {
        }

        public int Index
        {
            get { return index; }
            set
            {
                // Keeps the bound item's dataIndex in step, so that its taps report the new row.
                index = value;
                if (artContent != null)
                {
                    artContent.dataIndex = index;
                }
            }
        }

        public int TypeIndex
        {
            get { return typeIndex; }
        }

        /// <summary>
        /// 是否已经拿到组件
        /// </summary>
        public bool GotCompIns
        {
            get
            {
                if (artContent != null && artContent.UICompIns != null)
                {
                    return true;
                }
                return false;
            }
        }

        public UICompInstance CompInstance
        {
            get
            {
                if (artContent != null && artContent.UICompIns != null)
                {
                    return artContent.UICompIns;
                }
                return null;
            }
        }

        /// <summary>
        /// 拿到组件后，要等组件初始化完成
        /// </summary>
        public bool ArtCompReady
        {
            get
            {
                if (artContent != null && artContent.IsReady)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Starts an empty value list, so values from an earlier use of this object are dropped;
        /// the dirty flag is cleared as well.
        /// </summary>
        public void Init(int index, int vOrHType, int typeIndex, Vector4 parentRect, Action<int> sizeChangeCallback, Action<int, string> clickCallback)
        {
            isInUsed = true;
            this.vOrHType = vOrHType;
            this.typeIndex = typeIndex;
            isDataDirty = false;
            vosList = new List<DListDataContentVO>();
            this.index = index;
            this.parentRect = parentRect;
            this.sizeChangeCallback = sizeChangeCallback;
            this.clickCallback = clickCallback;
        }

        /// <summary>
        /// Returns null when no item is bound or when the item has no matching trigger.
        /// </summary>
        public EVVONEX.Core.ViewTrigger FindTriggerWithSameID(string ID)
        {
            if (artContent == null)
            {
                return null;
            }
            var ret = artContent.FindTriggerWithID(ID);
            if (ret != null)
            {
                return ret;
            }
            return null;
        }

        /// <summary>
        /// 数据框关联表现组件
        /// </summary>
        /// <param name="artContent"></param>
        public void SetArtComp(DQueueArtContent artContent)
        {
            this.artContent = artContent;
        }

        public void SetGuideState(bool guideState)
        {
            if (artContent != null)
            {
                artContent.SetGuideState(guideState);
            }
        }

        /// <summary>
        /// 显示这个数据框
        /// </summary>
        public void Show()
        {
            // Only marks a full refresh; the values are sent by the next ApplyVO or by the load
            // callback.
            forceReflashAllData = true;
        }

        /// <summary>
        /// 让这个数据框隐藏
        /// </summary>
        public void Hide()
        {
            // Unbinds the item without hiding or recycling it; that is left to the caller. With no
            // item bound, GotCompIns becomes false, so SetPos can report the row for showing
            // again.
            targetPos = Vector2.zero;
            artContent = null;
        }

        public void SetChangeStyleMethod(Action<DQueueDataContent> changeStyleMethod)
        {
            changeTypeMethod = changeStyleMethod;
        }

        /// <summary>
        /// 应用渲染数据
        /// </summary>
        public void ApplyVO()
        {
            // When the component is not ready yet, the data stays dirty and CompInstanceLoaded is
            // registered to apply it once loading finishes. With no item bound, the values wait
            // for a later apply.
            isDataDirty = true;
            if (this.ArtCompReady == false)
            {
                if (artContent != null)
                {
                    artContent.SetFinishCallback(CompInstanceLoaded);
                }
                return;
            }
            ApplyDataToArt();
        }

        /// <summary>
        /// 组件加载好
        /// </summary>
        /// <param name="loaded"></param>
        private void CompInstanceLoaded(string loaded)
        {
            // Skips the work when an apply already happened in the meantime.
            if (isDataDirty)
            {
                ApplyDataToArt();
            }
        }

        /// <summary>
        /// 当被点击时
        /// </summary>
        public void Selected(int id, string compID)
        {
            if (clickCallback != null)
            {
                clickCallback(id, compID);
            }
        }

        /// <summary>
        /// Dispatches on opertateType: 1 content, 2 angle, 3 scale, 4 active state, 5 item icon, 8
        /// component type, 9 button text, 11 button properties, 13 material progress, 14 color, 15
        /// points, 16 image progress, 18 inline character count, 19 sprite. Other values are
        /// ignored. Only the stored values change here; ApplyVO sends them.
        /// </summary>
        public void DealContentUpdateRequest(DDataUpdateReq changeReq)
        {
            if (changeReq.opertateType == 1)
            {
                SetContentForIDData(changeReq.compID, changeReq.compContent);
            }
            else if (changeReq.opertateType == 2)
            {
                SetAngleData(changeReq.compID, changeReq.fArray);
            }
            else if (changeReq.opertateType == 3)
            {
                SetScaleData(changeReq.compID, changeReq.fArray);
            }
            else if (changeReq.opertateType == 5)
            {
                SetItemIconByID(changeReq.compID, changeReq.itemIconProp);
            }
            else if (changeReq.opertateType == 4)
            {
                SetActive(changeReq.compID, changeReq.boolValue);
            }
            else if (changeReq.opertateType == 8)
            {
                SetChangeCompType(changeReq.intValue);
            }
            else if (changeReq.opertateType == 9)
            {
                SetButtonContent(changeReq.compID, changeReq.compContent);
            }
            else if (changeReq.opertateType == 11)
            {
                SetButtonPropByID(changeReq.compID, changeReq.fArray);
            }
            else if (changeReq.opertateType == 13)
            {
                SetMatProgressByID(changeReq.compID, changeReq.floatValue);
            }

            else if (changeReq.opertateType == 14)
            {
                SetColorByID(changeReq.compID, changeReq.fArray);
            }
            else if (changeReq.opertateType == 15)
            {
                SetPointByID(changeReq.compID, changeReq.itemIconProp);
            }
            else if (changeReq.opertateType == 16)
            {
                SetPercentData(changeReq.compID, changeReq.floatValue);
            }
            else if (changeReq.opertateType == 18)
            {
                SetChangeInlineTextWidthNumReq(changeReq.compID, changeReq.intValue);
            }
            else if(changeReq.opertateType == 19) 
            {
                SetChangeImageSpriteReq(changeReq.compID, changeReq.sprite);
            }
        }

        /// <summary>
        /// Searches linearly for an exact ID match and appends a new record when none exists. Every
        /// request therefore creates a record for its ID, even when nothing ends up dirty.
        /// </summary>
        private DListDataContentVO GetDataVOByID(string id)
        {
            DListDataContentVO data = null;
            if (vosList != null && vosList.Count > 0)
            {
                for (int i = 0; i < vosList.Count; i++)
                {
                    DListDataContentVO tempdata = vosList[i];
                    if (id == tempdata.compID)
                    {
                        data = tempdata;
                        break;
                    }
                }
            }

            if (data == null)
            {
                DListDataContentVO newdata = new DListDataContentVO(id);
                data = newdata;
                vosList.Add(newdata);
            }
            return data;
        }

        private void SetContentForIDData(string id, string content)
        {
            DListDataContentVO data = GetDataVOByID(id);
            // A record is marked dirty only when the value differs, so a repeated request adds no
            // work at apply time.
            if (content != data.compContent)
            {
                data.compContent = content;
                data.isContentDirty = 1;
            }
        }

        private void SetAngleData(string id, float[] angle)
        {
            DListDataContentVO data = GetDataVOByID(id);
            // The float array is converted before the comparison, so requests that convert to the
            // same vector leave the flag alone.
            Vector3 newAngle = FormatChangeTool.ChangeFloatArrayToVec3(angle);
            if (newAngle != data.angle)
            {
                data.angle = newAngle;
                data.isAngleDirty = 1;
            }
        }

        private void SetScaleData(string id, float[] scale)
        {
            DListDataContentVO data = GetDataVOByID(id);
            Vector3 newAngle = FormatChangeTool.ChangeFloatArrayToVec3(scale);
            if (newAngle != data.scale)
            {
                data.scale = newAngle;
                data.isScaleDirty = 1;
            }
        }

        private void SetActive(string id, bool isActive)
        {
            DListDataContentVO data = GetDataVOByID(id);
            // Stored as 1 or 0 so that it can be compared with the stored int.
            int newActiveState = isActive ? 1 : 0;
            if (newActiveState != data.activeState)
            {
                data.activeState = newActiveState;
                data.isActiveDirty = 1;
            }
        }

        private void SetChangeCompType(int compType)
        {
            // An unchanged type does nothing, and a different one goes to the change-style
            // callback; typeIndex itself changes only when ApplyTargetIndexToIndex runs.
            if (typeIndex != compType)
            {
                RequestNewCompStype(compType);
            }
        }

        private void SetButtonContent(string id, string content)
        {
            DListDataContentVO data = GetDataVOByID(id);
            // An empty string is re-sent even when unchanged, so clearing button text always
            // reaches the component.
            if (content != data.buttonText || content == string.Empty)
            {
                data.buttonText = content;
                data.isButtonTextDirty = 1;
            }
        }

        private void SetButtonPropByID(string id, float[] fArray)
        {
            DListDataContentVO data = GetDataVOByID(id);
            if (!this.ArrayTheSame(fArray, data.buttonProp))
            {
                // Stores the caller's array by reference. Later changes to that array therefore
                // change the stored value too, and a following request with the same array
                // compares equal.
                data.buttonProp = fArray;
                data.isButtonPropDirty = 1;
            }
        }

        private void SetItemIconByID(string id, int[] itemIconProp)
        {
            DListDataContentVO data = GetDataVOByID(id);
            if (!this.ArrayTheSame(itemIconProp, data.itemIcon))
            {
                data.itemIcon = itemIconProp;
                data.isItemIconDirty = 1;
            }
        }

        private void SetColorByID(string id, float[] color)
        {
            DListDataContentVO data = GetDataVOByID(id);
            var newColor = FormatChangeTool.ChangeFloatArrayToColor(color);
            if (newColor != data.color)
            {
                data.color = newColor;
                data.isColorDirty = 1;
            }
        }

        private void SetMatProgressByID(string id, float progress)
        {
            DListDataContentVO data = GetDataVOByID(id);
            if (progress != data.progress)
            {
                data.progress = progress;
                data.isProgressDirty = 1;
            }
        }

        private void SetPointByID(string id, int[] pointArray)
        {
            DListDataContentVO data = GetDataVOByID(id);
            if (!this.ArrayTheSame(pointArray, data.pointArray))
            {
                data.pointArray = pointArray;
                data.isActivePoinDirty = 1;
            }
        }

        /// <summary>
        /// Two nulls are equal and one null is not; otherwise the lengths and then the elements
        /// must match. For example, {1, 2} and {1, 3} differ at index 1.
        /// </summary>
        private bool ArrayTheSame(int[] aArray, int[] bArray)
        {
            if ((aArray == null) != (bArray == null))
            {
                return false;
            }
            else if (aArray == null)
            {
                return true;
            }

            if (aArray.Length != bArray.Length)
            {
                return false;
            }

            for (int i = 0; i < aArray.Length; i++)
            {
                if (aArray[i] != bArray[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Uses exact float comparison, so values that differ only by rounding count as changed.
        /// </summary>
        private bool ArrayTheSame(float[] aArray, float[] bArray)
        {
            if ((aArray == null) != (bArray == null))
            {
                return false;
            }
            else if (aArray == null)
            {
                return true;
            }

            if (aArray.Length != bArray.Length)
            {
                return false;
            }
            for (int i = 0; i < aArray.Length; i++)
            {
                if (aArray[i] != bArray[i])
                {
                    return false;
                }
            }

            return true;
        }

        private void SetPercentData(string id, float percent)
        {
            DListDataContentVO data = GetDataVOByID(id);
            if (percent != data.imgProgress)
            {
                data.imgProgress = percent;
                data.isImgProgressDirty = 1;
            }
        }

        private void SetChangeInlineTextWidthNumReq(string id, int num)
        {
            DListDataContentVO data = GetDataVOByID(id);
            if (num != data.inTextNum)
            {
                data.inTextNum = num;
                data.isInTextNumDirty = 1;
            }
        }

        private void SetChangeImageSpriteReq(string id, Sprite sp)
        {
            DListDataContentVO data = GetDataVOByID(id);
            // A null sprite is ignored rather than stored, so this request cannot clear a sprite.
            if (sp != null)
            {
                data.imageSprite = sp;
                data.isImageSpriteDirty = 1;
            }
        }

        /// <summary>
        /// Commits the type requested by change request 8.
        /// </summary>
        public void ApplyTargetIndexToIndex()
        {
            typeIndex = targetTypeIndex;
        }

        private void ApplyDataToArt()
        {
            // Needs a ready component and an active row; if either is missing, isDataDirty stays
            // set for a later attempt.
            if (this.ArtCompReady == false)
            {
                return;
            }
            if (isInUsed == false)
            {
                return;
            }

            // Cleared before the empty-list check, so an empty list still counts as applied.
            isDataDirty = false;
            if (vosList == null || vosList.Count == 0)
            {
                return;
            }
            for (int i = 0; i < vosList.Count; i++)
            {
                DListDataContentVO vo = vosList[i];
                // Each record is pushed with the force flag set by Show. Forcing is reset
                // afterwards, so only the first apply after Show re-sends everything.
                ApplyDirtyData(vo, forceReflashAllData);
            }
            forceReflashAllData = false;
            // Reports the row index after every apply that reaches this point, including forced
            // ones.
            if (sizeChangeCallback != null)
            {
                sizeChangeCallback(index);
            }
        }

        /// <summary>
        /// 请求改变组件呈现类型
        /// </summary>
        /// <param name="compType"></param>
        private void RequestNewCompStype(int compType)
        {
            // The target is stored before the callback runs, because the callback receives only
            // this object.
            targetTypeIndex = compType;
            if (this.changeTypeMethod != null)
            {
                changeTypeMethod(this);
            }
        }

        /// <summary>
        /// Flag 1 means changed since the last push and 0 means pushed; -1 is never 1 and is
        /// skipped by forced refreshes, so such a field is not pushed. Each field that is pushed is
        /// reset to 0.
        /// </summary>
        private void ApplyDirtyData(DListDataContentVO vo, bool isForce = false)
        {
            if (vo.isContentDirty == 1
                || (isForce == true && vo.isContentDirty != -1))
            {
                // A null content leaves the flag set, so it is tried again on later applies. A
                // non-null string is sent both as text and as an image name for the same ID.
                if (vo.compContent != null)
                {
                    SetText(vo.compID, vo.compContent);
                    SetImage(vo.compID, vo.compContent);
                    vo.isContentDirty = 0;
                }
            }


            if (vo.isAngleDirty == 1
                || (isForce == true && vo.isAngleDirty != -1))
            {
                // A zero angle is pushed when it was requested; on a forced pass an unrequested
                // zero angle is skipped.
                if (vo.angle != Vector3.zero || vo.isAngleDirty == 1)
                {
                    SetAngle(vo.compID, vo.angle);
                    vo.isAngleDirty = 0;
                }
            }


            if (vo.isScaleDirty == 1
                || (isForce == true && vo.isScaleDirty != -1))
            {
                {
                    SetScale(vo.compID, vo.scale);
                    vo.isScaleDirty = 0;
                }
            }

            if (vo.isActiveDirty == 1
                || (isForce == true && vo.isActiveDirty != -1))
            {
                // A stored 1 maps to active; any other value maps to inactive.
                SetCompActive(vo.compID, vo.activeState == 1 ? true : false);
                vo.isActiveDirty = 0;
            }


            if (vo.isButtonTextDirty == 1
                || (isForce == true && vo.isButtonTextDirty != -1))
            {
                SetButtonText(vo.compID, vo.buttonText);
                vo.isButtonTextDirty = 0;
            }

            if (vo.isButtonPropDirty == 1
                || (isForce == true && vo.isButtonPropDirty != -1))
            {
                SetButtonProp(vo.compID, vo.buttonProp);
                vo.isButtonPropDirty = 0;
            }

            if (vo.isImgProgressDirty == 1
                || (isForce == true && vo.isImgProgressDirty != -1))
            {
                SetImageProgress(vo.compID, vo.imgProgress);
                vo.isImgProgressDirty = 0;
            }

            if (vo.isProgressDirty == 1
                || (isForce == true && vo.isProgressDirty != -1))
            {
                SetMatChangeProgress(vo.compID, vo.progress);
                vo.isProgressDirty = 0;
            }

            if (vo.isItemIconDirty == 1
                || (isForce == true && vo.isItemIconDirty != -1))
            {
                SetItemIcon(vo.compID, vo.itemIcon);
                vo.isItemIconDirty = 0;
            }

            if (vo.isColorDirty == 1
                || (isForce == true && vo.isColorDirty != -1))
            {
                SetColor(vo.compID, vo.color);
                vo.isColorDirty = 0;
            }

            if (vo.isInTextNumDirty == 1
                || (isForce == true && vo.isInTextNumDirty != -1))
            {
                SetInTextCharNumInLine(vo.compID, vo.inTextNum);
                vo.isInTextNumDirty = 0;
            }

            if (vo.isActivePoinDirty == 1
                || (isForce == true && vo.isActivePoinDirty != -1))
            {
                SetPoint(vo.compID, vo.pointArray);
                vo.isActivePoinDirty = 0;
            }

            if (vo.isImageSpriteDirty == 1 || 
                (isForce == true && vo.isImageSpriteDirty != -1))
            {
                SetImage(vo.compID, vo.imageSprite);
                vo.isImageSpriteDirty = 0;
            }
        }

        /// <summary>
        /// These private helpers call the bound item without a null check; ApplyDataToArt reaches
        /// them only after ArtCompReady has confirmed that an item is bound.
        /// </summary>
        private void SetText(string id, string content)
        {
            artContent.SetTextByID(id, content);
        }

        private void SetImage(string id, string content)
        {
            artContent.SetImage(id, content);
        }

        private void SetButtonText(string compid, string compContent)
        {
            artContent.SetButtonText(compid, compContent);
        }

        private void SetButtonProp(string compId, float[] buttonProp)
        {
            artContent.SetButtonProp(compId, buttonProp);
        }

        private void SetImageProgress(string id, float percent)
        {
            artContent.SetImageProgress(id, percent);
        }

        private void SetMatChangeProgress(string id, float percent)
        {
            artContent.SetMatChangeProgress(id, percent);
        }

        private void SetItemIcon(string compId, int[] itemProp)
        {
            artContent.SetItemICon(compId, itemProp);
        }

        private void SetAngle(string id, Vector3 angle)
        {
            artContent.SetAngle(id, angle);
        }

        /// <summary>
        /// Public helpers such as this one dereference artContent directly, so callers must bind an
        /// item first.
        /// </summary>
        public void SetColor(string textID, Color col)
        {
            artContent.SetColor(textID, col);
        }

        private void SetScale(string id, Vector3 scale)
        {
        }

        private void SetCompActive(string id, bool isActive)
        {
            artContent.SetCompActive(id, isActive);
        }

        public void SetTextView(string id, string content)
        {
        }

        public void SetInTextCharNumInLine(string id, int num)
        {
            artContent.SetInTextCharNumInLine(id, num);
        }

        public void SetPoint(string id, int[] pointArray)
        {
            artContent.SetPoint(id, pointArray);
        }

        public void SetImage(string id, Sprite sp)
        {
            artContent.SetImage(id, sp);
        }

        /// <summary>
        /// Returns 1 when a bound, ready row has left the visible band and should give up its item,
        /// 2 when an unbound row has entered the band and needs an item, and 0 otherwise. The
        /// position is stored in every case and read back by GetPos and the visibility checks.
        /// </summary>
        public int SetPos(Vector2 pos)
        {
            targetPos = pos;
            if (this.GotCompIns)
            {
                artContent.SetGOPos(targetPos);
                var isRec = this.ShouldRecycle();
                if (isRec == true)
                {
                    return 1;
                }
            }
            else
            {
                var isShow = this.ShouldShow();
                if (isShow == true)
                {
                    return 2;
                }
            }
            return 0;
        }

        public Vector2 GetPos
        {
            get { return targetPos; }
        }

        /// <summary>
        /// 是否应该回收
        /// </summary>
        /// <returns></returns>
        public bool ShouldRecycle()
        {
            // A row without a ready component is never recycled, so an item that is still loading
            // is not taken away.
            if (!this.GotCompIns)
            {
                return false;
            }
            if (this.ArtCompReady == false)
            {
                return false;
            }
            //原本是显示的，现在看看是否要继续显示
            if (vOrHType == 0)
            {
                // The band reaches half the parent's height beyond each edge. For example, yMin 0
                // and yMax 400 give a half size of 200, so rows with y strictly between -200 and
                // 600 stay.
                float halfSize = (parentRect.w - parentRect.y) * 0.5f;
                var localypos = targetPos;
                if (localypos.y < parentRect.w + halfSize && localypos.y > parentRect.y - halfSize)
                {
                    return false;
                }
                return true;
            }
            else
            {
                // The same band on the x axis for lists tested horizontally.
                float halfSize = (parentRect.z - parentRect.x) * 0.5f;
                var localxpos = targetPos;
                if (localxpos.x > parentRect.x - halfSize && localxpos.x < parentRect.z + halfSize)
                {
                    return false;
                }
                return true;
            }
        }

        public bool ShouldShow()
        {
            if (this.GotCompIns)
            {
                return false;
            }
            // Mirror of ShouldRecycle for rows without a component. A row exactly on a band edge,
            // such as y = 600 above, is not shown, and a bound row there is recycled.
            if (vOrHType == 0)
            {
                float halfSize = (parentRect.w - parentRect.y) * 0.5f;
                var localypos = targetPos;
                if (localypos.y < parentRect.w + halfSize && localypos.y > parentRect.y - halfSize)
                {
                    return true;
                }
                return false;
            }
            else
            {
                float halfSize = (parentRect.z - parentRect.x) * 0.5f;
                var localxpos = targetPos;
                if (localxpos.x > parentRect.x - halfSize && localxpos.x < parentRect.z + halfSize)
                {
                    return true;
                }
                return false;
            }
        }

        public void OnDestroy()
        {
            // Blocks further applies, so a load callback that arrives later does nothing.
            isInUsed = false;
        }
    }
}

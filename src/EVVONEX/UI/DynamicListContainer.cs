/*
 * Shows a list of data entries through a fixed pool of visual cells (DListArtContent), whose size
 * comes from the grid counts rather than from the data. Init sizes the pool and scales the layout
 * values, and SetContentStyle then creates every cell at its grid position. AddSingleContentData
 * stores each entry as a DListDataContent and pushes it to the cell whose Index matches. Drags
 * flow StartMoveContent, MoveContent, EndMoveContent, and every shift goes through UpdateAllPos.
 * UpdateAllPos clamps against the ends, moves all entries and cells, rebinds cells that ask for
 * data, and may fire the near-end callback. Update must run each frame to tick cells and continue
 * the damped slide after release.
 */
using System.Collections.Generic;
using UnityEngine;
using EVVONEX.Core;
using System;

/// <summary>
/// ListView 专属容器
/// 用于管理ListView下子界面的数据容器
/// </summary>

namespace EVVONEX.UI
{
    public class DynamicListContainer
    {
        /// <summary>
        /// 动态的List容器
        /// </summary>
        private DListArtContent[] artElementArray;
        /// <summary>
        /// 数据列表
        /// </summary>
        private List<DListDataContent> dataContent;
        /// <summary>
        /// 容器区域
        /// </summary>
        private Rect rect;
        /// <summary>
        /// 横向数量
        /// </summary>
        private int xCount;
        /// <summary>
        /// 纵向数量
        /// </summary>
        private int yCount;

        /// <summary>
        /// Inset of the first cell from the container's corner; Init multiplies it by
        /// UIRoot.screenHight, so callers pass it in screen-height units.
        /// </summary>
        private Vector2 offsetPos;
        /// <summary>
        /// Gap between neighbouring cells, scaled by UIRoot.screenHight in the same way.
        /// </summary>
        private Vector2 paddingPos;
        /// <summary>
        /// 滑动时,记录手指的坐标
        /// 用于计算手指一次滑动了多少距离
        /// </summary>
        private Vector2 movePos;
        /// <summary>
        /// 绝对高(整体的绝对高)
        /// </summary>
        private Vector2 absLoopDif;
        /// <summary>
        /// Per-frame slide that continues after a drag ends; SlideInAera multiplies it by damp each
        /// frame, so a speed of 10 becomes 8, 6.4, 5.12, and so on. It is zeroed once its squared
        /// length drops under 0.1, about 16 frames later if nothing clamps it.
        /// </summary>
        private Vector2 releaseSpeed;
        private float damp = 0.8f;

        private Transform parentTrans;
        private Vector2 memberSize;
        private const int cacheCount = 1;
        private int moveDirType = 0;
        private int alignType = 0;

        private Action<int, string> clickCallback;
        /// <summary>
        /// Sum of every clamped shift since Init. New entries are placed at their layout position
        /// plus this, so they line up with content that has already scrolled.
        /// </summary>
        private Vector2 lifeTimeOffset;
        /// <summary>
        /// 动态控制
        /// </summary>
        public DynamicListContainer()
        {
        }

        /// <summary>
        /// 初始化容器
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="xc"></param>
        /// <param name="yc"></param>
        public void Init(Rect rect, int xc, int yc,
            int alignType,
            Vector2 offsetPos,
            Vector2 paddingPos,
            Vector2 elementSize,
            Transform parent,
            int moveDirType)
        {
            this.moveDirType = moveDirType;

            dataContent = new List<DListDataContent>();
            this.rect = rect;
            // The scrolling axis gets one extra line of cells beyond the counts passed in. For
            // example, xc 3 and yc 4 with MoveDir_Y give a pool of 3 × 5 = 15 cells. A direction
            // matching none of the cases leaves both counts at their previous values, which are 0
            // on a fresh instance.
            switch (moveDirType)
            {
                case DList.MoveDir_X:
                    xCount = xc;
                    yCount = yc;
                    break;
                case DList.MoveDir_Y:
                    xCount = xc;
                    yCount = yc + 1;
                    break;
                case DList.MoveDir_InList:
                    xCount = xc + 1;
                    yCount = yc;
                    break;

            }


            // Offsets, padding and cell size are scaled here, but rect is not; the layout math
            // mixes them directly with rect's coordinates.
            this.offsetPos = offsetPos * UIRoot.screenHight;
            this.paddingPos = paddingPos * UIRoot.screenHight;
            this.alignType = alignType;
            this.memberSize = elementSize * UIRoot.screenHight;
            lifeTimeOffset = Vector2.zero;

            this.parentTrans = parent;

            // SetAbsHeight reads xCount, yCount, rect, memberSize, offsetPos and paddingPos, so it
            // has to follow the assignments above.
            SetAbsHeight();

            movePos = Vector2.zero;

            // Only the array is allocated; its slots stay null until SetContentStyle fills them.
            // ClearData, UpdateElementTrigger and similar loops dereference each slot directly, so
            // SetContentStyle must run before them.
            artElementArray = new DListArtContent[xCount * yCount];

        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public void ClearData()
        {
            dataContent.Clear();
            if (artElementArray != null && artElementArray.Length > 0)
            {
                for (int i = 0; i < artElementArray.Length; i++)
                {
                    DListArtContent dac = artElementArray[i];
                    // Cells are only marked unused; they keep their objects and positions, and
                    // lifeTimeOffset is left as it was.
                    dac.IsInUsed = false;
                }
            }
            // Re-arms the near-end callback so the next scroll toward the end can fire it again.
            distanceToBottomEnable = true;
        }
        public void ChangeElementGuideState(bool isActive)
        {
            for (int i = 0; i < artElementArray.Length; i++)
            {
                DListArtContent dac = artElementArray[i];
                if (dac.IsInUsed)
                {
                    dac.ChangeGuideState(isActive);
                }
            }
        }

        public void UpdateElementTrigger()
        {
            for (int i = 0; i < artElementArray.Length; i++)
            {
                DListArtContent dac = artElementArray[i];
                if (dac.IsInUsed)
                {
                    dac.UpdateElementTrigger();
                }
            }
        }
        /// <summary>
        /// 计算出当前滚动最大绝对高度
        /// </summary>
        private void SetAbsHeight()
        {
            // absLoopDif is the span of one full pass of the pool, measured from cell 0 to cell
            // totalCount, one past the last. In the row-major layout with xCount 3, yCount 5, cell
            // height 100 and gap 10, index 15 lands 5 rows below index 0, giving (0, 550). The
            // padding argument 0 means centring is ignored here.
            int totalCount = xCount * yCount;
            Vector2 smallPos = GetNormalStatePos(0, 0);
            Vector2 bigPos = GetNormalStatePos(totalCount, 0);

            if (moveDirType == DList.MoveDir_Y)
            {
                absLoopDif = smallPos - bigPos;
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                absLoopDif = bigPos - smallPos;
            }
            else
            {
                absLoopDif = Vector2.zero;
            }
        }


        /// <summary>
        /// 用于绑定元素跳转的点
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Vector3 GetItemInListPos(int index, string itemID)
        {
            // Gives the unscrolled layout position, with centring when it applies; the current
            // scroll offset is not added, and z is 0.
            Vector2 pos = GetPosByInList(index);
            return pos;
        }

        public void SetRect(Rect rect)
        {
            // Changing rect does not recompute absLoopDif or move existing cells.
            this.rect = rect;
        }
        private Vector2 GetPosByInList(int index)
        {
            float alignMiddlePadding = 0;
            // The centring gap replaces the normal gap and inset only while NeedAlignMiddle holds,
            // so positions change when that state flips.
            if (NeedAlignMiddle())
            {
                alignMiddlePadding = GetAlignMiddlePadding();
            }
            Vector2 pos = GetNormalStatePos(index, alignMiddlePadding);
            return pos;
        }

        /// <summary>
        /// 获取最后一个元素吸附到底部的时候的位置
        /// </summary>
        /// <returns></returns>
        private Vector2 GetLastAttachBottomPos()
        {
            // Drags are ignored while centred (see StartMoveContent), and zero is returned.
            if (NeedAlignMiddle())
            {
                return Vector2.zero;
            }

            float paddingX = paddingPos.x;
            float paddingY = paddingPos.y;
            float contextX = offsetPos.x;
            float contextY = offsetPos.y;
            Vector2 min = rect.min;
            Vector2 max = rect.max;
            Vector2 LU = new Vector2(min.x, max.y);
            Vector2 RD = new Vector2(max.x, min.y);

            Vector2 pos = Vector2.zero;

            if (moveDirType < DList.MoveDir_InList)
            {
                // Centre of a cell resting in the bottom-left corner of rect: min (0, 0), cell
                // (100, 80) and offset (10, 5) give (60, 45).
                Vector2 firstPos = min + new Vector2(memberSize.x / 2 + contextX, memberSize.y / 2 + contextY);
                return firstPos;
            }
            else
            {
                // Otherwise the cell rests in the bottom-right corner: with max.x 800, min.y 0 and
                // the same numbers the result is (760, 45).
                Vector2 firstPos = RD + new Vector2(-memberSize.x / 2 + contextX, memberSize.y / 2 + contextY);
                return firstPos;

            }
        }

        /// <summary>
        /// 横向滚动、对齐中间格式下的左侧偏移
        /// </summary>
        private float GetAlignMiddlePadding()
        {
            float containerWidth = rect.width;
            float elementWidth = memberSize.x;
            // Splits the leftover width into DataCount + 1 equal gaps: width 600, cell 100 and 3
            // entries give (600 − 300) / 4 = 75. With no data the divisor is 1 and the whole width
            // is returned.
            float middlePadding = (containerWidth - elementWidth * DataCount) / (DataCount + 1);
            return middlePadding;
        }
        private Vector2 GetNormalStatePos(int index, float padding)
        {
            Vector2 min = rect.min;
            Vector2 max = rect.max;
            Vector2 LU = new Vector2(min.x, max.y);
            Vector2 RD = new Vector2(max.x, min.y);
            // A non-zero padding argument replaces both the gap between cells and the left inset.
            // Zero selects paddingPos and offsetPos, so a centring gap that works out to exactly 0
            // also falls back to them.
            float paddingX = padding == 0 ? paddingPos.x : padding;
            float paddingY = paddingPos.y;
            float contextX = padding == 0 ? offsetPos.x : padding;
            float contextY = offsetPos.y;

            Vector2 pos = Vector2.zero;

            // Row-major layout from the top-left corner. Index 4 with xCount 3 is column 1, row 1.
            // With cell (100, 80), gap (10, 10) and offsets (5, 5), its centre is LU + (55 + 110,
            // −45 − 90) = LU + (165, −135).
            if (moveDirType < DList.MoveDir_InList)
            {
                float divide = xCount;
                int indexX = ((int)(index % divide));
                int indexY = Mathf.FloorToInt((index / divide));
                Vector2 firstPos = LU + new Vector2(memberSize.x / 2 + contextX, -memberSize.y / 2 - contextY);
                pos = firstPos + new Vector2((paddingX + memberSize.x) * indexX, 0);
                pos = pos - new Vector2(0, (paddingY + memberSize.y)) * indexY;
            }
            else
            {
                // Column-major layout from the bottom-left corner: index % yCount is the row
                // counting upward, and index / yCount is the column counting rightward. Here the
                // vertical inset is subtracted, so the first row's bottom edge sits offsetPos.y
                // below rect.min.y.
                float divide = yCount;
                int indexX = ((int)(index % divide));
                int indexY = Mathf.FloorToInt((index / divide));
                Vector2 firstPos = min + new Vector2(memberSize.x / 2 + contextX, memberSize.y / 2 - contextY);
                // Example with yCount 2, the same cell and gap, offsets (5, 5): index 3 is row 1,
                // column 1, so its centre is min + (55, 35) + (110, 0) + (0, 90) = min + (165,
                // 125).
                pos = firstPos + new Vector2((paddingX + memberSize.x), 0) * indexY;
                pos = pos + new Vector2(0, (paddingY + memberSize.y)) * indexX;
            }
            return pos;
        }

        /// <summary>
        /// Centring applies only to MoveDir_InList lists whose entries all fit on one line. Width
        /// 600 with cell 100 plus gap 20 fits 5, so up to 5 entries are centred and a sixth returns
        /// to normal layout.
        /// </summary>
        private bool NeedAlignMiddle()
        {
            if (alignType == DList.Align_Normal)
            {
                return false;
            }
            if (moveDirType == DList.MoveDir_InList)
            {
                float width = rect.width;
                float needWidth = memberSize.x + paddingPos.x;
                int lineCount = (int)(width / needWidth);
                if (dataContent.Count <= lineCount)
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns the first match in pool order among cells in use, or null.
        /// </summary>
        public ViewTrigger FindTriggerWithSameID(string ID)
        {
            for (int i = 0; i < artElementArray.Length; i++)
            {
                DListArtContent dac = artElementArray[i];
                if (!dac.IsInUsed)
                {
                    continue;
                }
                ViewTrigger vt = dac.FindTriggerWithID(ID);
                if (vt != null)
                {
                    return vt;
                }
            }
            return null;
        }
        /// <summary>
        /// order is compared with the cell's data Index, so only an entry currently bound to a cell
        /// can be found.
        /// </summary>
        public UICompInstance FindSubComp(string typeName, int order)
        {
            for (int i = 0; i < artElementArray.Length; i++)
            {
                DListArtContent dac = artElementArray[i];
                if (dac.IsInUsed && dac.Index == order)
                {
                    if (dac.CompInstance.compName == typeName)
                    {
                        return dac.CompInstance;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 将坐标复原到默认排序
        /// </summary>
        public void ResetPosAsNew()
        {
            // The lowest-index cell that has an object is the reference. The gap between its
            // unscrolled and current position is applied to everything, undoing the scroll, though
            // UpdateAllPos still clamps the shift.
            DListArtContent dac = FindSmallestIndex();
            if (dac == null)
            {
                return;
            }
            Vector2 artPos = dac.Pos;
            int artIndex = dac.Index;
            Vector2 orgArtPos = Vector2.zero;
            orgArtPos = GetPosByInList(artIndex);
            Vector2 delta = orgArtPos - artPos;
            if (delta != Vector2.zero)
            {
                UpdateAllPos(delta);
            }
        }

        public void SetPosToButtom()
        {
            // Scrolls so the end of the content meets the far edge of rect. deltaY undoes the
            // current scroll, containDis spans entry 0 to one past the last, and subtracting
            // rect.height leaves one screen showing. Unscrolled content spanning 2200 in a
            // 600-high rect gives a shift of +1600 before clamping.
            if (moveDirType == DList.MoveDir_Y)
            {
                DListArtContent dac = FindSmallestIndex();
                if (dac == null)
                {
                    return;
                }
                Vector2 artPos = dac.Pos;
                int artIndex = dac.Index;
                Vector2 orgArtPos = GetPosByInList(artIndex);

                float deltaY = orgArtPos.y - artPos.y;

                Vector2 final = GetPosByInList(FinalIndex + 1);
                Vector2 first = GetPosByInList(0);
                float containDis = first.y - final.y;
                float rectHeight = rect.height;

                Vector2 delta = new Vector2(0, deltaY + containDis - rectHeight);

                UpdateAllPos(delta);
            }
            // Horizontal counterpart with mirrored signs, since later columns are revealed by
            // moving left. Unscrolled content 1500 wide in a 600-wide rect gives −900 before
            // clamping.
            if (moveDirType == DList.MoveDir_InList)
            {
                DListArtContent dac = FindSmallestIndex();
                if (dac == null)
                {
                    return;
                }
                Vector2 artPos = dac.Pos;
                int artIndex = dac.Index;
                Vector2 orgArtPos = GetPosByInList(artIndex);

                float deltaX = artPos.x - orgArtPos.x;

                Vector2 final = GetPosByInList(FinalIndex + 1);
                Vector2 first = GetPosByInList(0);
                float containDis = final.x - first.x;
                float rectWidth = rect.width;

                Vector2 delta = new Vector2(-deltaX - containDis + rectWidth, 0);

                UpdateAllPos(delta);
            }
        }


        public void MoveElementInside(int index)
        {
            Vector2 pos = GetPosByInList(index);
            Vector2 offset = GetOrgOffset();
            // The entry's current on-screen position is its layout position plus the scroll amount
            // from GetOrgOffset.
            Vector2 realPos = pos + offset;
            Vector2 beExchangePos = DisToDownEdge(realPos);
            // The position is clamped to the bottom bound and then the top bound, so the top bound
            // wins if both apply. beExchangePos is a Vector2, so the Vector2 overload of
            // DisToTopEdge is chosen. An entry already inside gives a zero shift.
            beExchangePos = DisToTopEdge(beExchangePos);
            Vector2 exchangeDelta = beExchangePos - realPos;
            UpdateAllPos(exchangeDelta);
        }

        /// <summary>
        /// 判断位置是否超出区域
        /// </summary>
        /// <param name="pos"></param>
        /// <returns>返回值 0:偏上 1:不偏 2:偏下</returns>
        private int IsPosOutsideAera(Vector2 pos)
        {
            // Compares against the container edges moved inward by absLoopDif minus half a cell.
            // The OverUp and OverDown codes swap roles between the vertical and horizontal cases.
            if (moveDirType == DList.MoveDir_Y)
            {
                if (pos.y < rect.yMax - (absLoopDif.y - (double)memberSize.y * 0.5))
                {
                    return DList.OverUp;
                }
                else if (pos.y > rect.yMin + (absLoopDif.y - (double)memberSize.y * 0.5))
                {

                    return DList.OverDown;
                }
                else
                {
                    return DList.NotOver;
                }
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                if (pos.x < rect.xMax - (absLoopDif.x - (double)memberSize.x * 0.5))
                {
                    return DList.OverDown;
                }
                else if (pos.x > rect.xMin + (absLoopDif.x - (double)memberSize.x * 0.5))
                {

                    return DList.OverUp;
                }
                else
                {
                    return DList.NotOver;
                }
            }
            return DList.NotOver;
        }
        public Vector3 DisToTopEdge(Vector2 pos)
        {
            if (moveDirType == DList.MoveDir_Y)
            {
                // Highest allowed centre: rect.yMax 600, cell height 80 and offset 10 give 600 −
                // 40 − 10 = 550.
                float max = rect.yMax - memberSize.y * 0.5f - offsetPos.y;
                if (pos.y > max)
                {
                    return new Vector2(pos.x, max);
                }
                return pos;
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                // Horizontally the centre is kept from going left of xMin plus half a cell plus
                // the inset.
                float min = rect.xMin + memberSize.x * 0.5f + offsetPos.x;
                if (pos.x < min)
                {
                    return new Vector2(min, pos.y);
                }
                return pos;
            }
            return pos;
        }

        public Vector2 DisToDownEdge(Vector2 pos)
        {
            if (moveDirType == DList.MoveDir_Y)
            {
                // Lowest allowed centre: with rect.yMin 0 and the same numbers, 0 + 40 + 10 = 50.
                float min = rect.yMin + memberSize.y * 0.5f + offsetPos.y;
                if (pos.y < min)
                {
                    return new Vector2(pos.x, min);
                }
                return pos;
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                // Horizontally the cap is xMax minus half a cell, with offsetPos.x added rather
                // than subtracted.
                float max = rect.xMax - memberSize.x * 0.5f + offsetPos.x;
                if (pos.x > max)
                {
                    return new Vector2(max, pos.y);
                }
                return pos;
            }
            return pos;
        }
        private Vector2 GetOrgOffset()
        {
            // Scroll amount along the moving axis, taken as the lowest-index live cell's current
            // position minus its unscrolled one; zero when no cell has an object.
            if (moveDirType == DList.MoveDir_Y)
            {
                DListArtContent dac = FindSmallestIndex();
                if (dac == null)
                {
                    return Vector2.zero;
                }
                Vector2 artPos = dac.Pos;
                int artIndex = dac.Index;
                Vector2 orgArtPos = GetPosByInList(artIndex);
                float deltaY = artPos.y - orgArtPos.y;
                return new Vector2(0, deltaY);
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                DListArtContent dac = FindSmallestIndex();
                if (dac == null)
                {
                    return Vector2.zero;
                }
                Vector2 artPos = dac.Pos;
                int artIndex = dac.Index;
                Vector2 orgArtPos = GetPosByInList(artIndex);
                float deltaX = artPos.x - orgArtPos.x;
                return new Vector2(deltaX, 0);
            }
            return Vector2.zero;
        }

        public void SetClickCallback(Action<int, string> clickCallback)
        {
            this.clickCallback = clickCallback;
        }
        public void SetContentStyle(string compTypeName, int depth)
        {
            int index = 0;
            int totalCount = xCount * yCount;
            // The x/y loops only count slots. Each cell gets the running index 0 to xCount ×
            // yCount − 1 and its unscrolled layout position, so this must follow Init.
            for (int x = 0; x < xCount; x++)
            {
                for (int y = 0; y < yCount; y++)
                {
                    Vector2 pos = GetPosByInList(index);

                    DListArtContent dac = new DListArtContent(index, totalCount, depth, moveDirType, rect, memberSize, pos, parentTrans, compTypeName,
                        absLoopDif, offsetPos, LoadFinishCallback, SelectedCallback);
                    artElementArray[index] = dac;
                    index++;
                }
            }
        }

        public void UpdateListDataCount()
        {
            if (artElementArray == null)
            {
                return;
            }
            for (int i = 0; i < artElementArray.Length; i++)
            {
                DListArtContent dac = artElementArray[i];
                // Every slot is dereferenced, so SetContentStyle must have filled the pool first.
                dac.SetListLength(DataCount);
            }
        }

        /// <summary>
        /// 擅长加载完成的回调
        /// </summary>
        /// <param name="dac"></param>
        private void LoadFinishCallback(DListArtContent dac)
        {
            // When a cell finishes loading, it receives the entry matching its Index, or is marked
            // unused if no such entry exists.
            ApplyDataToArtContent(dac);
        }

        private void SelectedCallback(int index, string selectedElementID, Vector2 pos)
        {
            if (dataContent != null && DataCount > index)
            {
                dataContent[index].Selected(index, selectedElementID);
            }
            // Every entry's select state is set so that only the one at index is marked; an index
            // beyond the data marks none.
            for (int i = 0; i < DataCount; i++)
            {
                bool hadChangeSelectState = i == index ? true : false;
                DListDataContent ddc = dataContent[i];
                ddc.ChangeSelectState(hadChangeSelectState);
            }
        }

        #region ApplyData
        public void AddSingleContentData(DDataUpdateReq[] changeReqArray)
        {
            if (changeReqArray == null || changeReqArray.Length == 0)
            {
                return;
            }
            // A centred list that stops fitting on one line places every item again below.
            bool alignMiddle = NeedAlignMiddle();
            // The new entry takes the next index and sits at its layout position plus
            // lifeTimeOffset, matching content that has already scrolled.
            DListDataContent ddc = new DListDataContent();
            int index = DataCount;
            Vector2 pos = GetPosByInList(index);
            ddc.SetRect(pos + lifeTimeOffset, memberSize);
            ddc.Init(index, changeReqArray, clickCallback);
            dataContent.Add(ddc);
            // Cells learn the new count before the data is applied.
            UpdateListDataCount();

            // Sends the same requests through the per-entry path, so a cell bound to this index
            // shows them.
            ChangeDynamicContentData(index, changeReqArray);
            if (alignMiddle && !NeedAlignMiddle())
            {
                ReflashAllPos(index);
            }
        }
        public void ChangeDynamicContentData(int index, DDataUpdateReq[] changeReqArray)
        {
            // Indices at or beyond DataCount are skipped without error.
            if (DataCount > index)
            {
                for (int i = 0; i < changeReqArray.Length; i++)
                {
                    DDataUpdateReq dReq = changeReqArray[i];
                    ChangeDynamicContentData(index, dReq);
                }
            }
        }
        public void ChangeDynamicContentData(int index, DDataUpdateReq req)
        {
            if (DataCount > index)
            {
                DListDataContent ddc = dataContent[index];
                // The stored entry is updated first, so the data changes even when no cell
                // currently holds this index.
                ddc.DealContentUpdateRequest(req);

                DListArtContent dac = FindArtElementByID(index);
                if (dac != null)
                {
                    // The centring gap depends on DataCount, so positions of entries 0 to index
                    // are recomputed while centred.
                    if (NeedAlignMiddle())
                    {
                        ReflashAllPos(index);
                    }
                    ApplyDataToArtContent(dac);
                }
            }
        }
        private void ReflashAllPos(int maxIndex)
        {
            // Moves cells 0 to maxIndex to their unscrolled layout positions, without
            // lifeTimeOffset. Every index in that range must currently belong to a cell.
            for (int i = 0; i <= maxIndex; i++)
            {
                int index = i;
                Vector2 pos = GetPosByInList(index);
                DListArtContent dac = FindArtElementByID(index);
                dac.SetArtGoPos(pos);
            }
        }
        public void RemoveSingleContentData(int index)
        {
            if (DataCount > index)
            {
                // Later entries move down one index, and no cell is rebound here.
                dataContent.RemoveAt(index);
                UpdateListDataCount();
            }
        }
        private DListArtContent FindArtElementByID(int index)
        {
            // Searches by data Index, not by array slot; returns the first cell with that Index,
            // or null.
            for (int i = 0; i < artElementArray.Length; i++)
            {
                DListArtContent dac = artElementArray[i];
                if (dac.Index == index)
                {
                    return dac;
                }
            }
            return null;
        }
        #endregion

        #region DataSource
        public int DataCount
        {
            get
            {
                if (dataContent != null)
                {
                    return dataContent.Count;
                }
                return 0;
            }
        }
        /// <summary>
        /// −1 for an empty list and 0 when dataContent does not exist yet, so
        /// GetPosByInList(FinalIndex + 1) gives index 0's position when empty.
        /// </summary>
        public int FinalIndex
        {
            get
            {
                if (dataContent != null)
                {
                    return dataContent.Count - 1;
                }
                return 0;
            }
        }
        #endregion

        #region PanControl
        public void StartMoveContent(Vector2 delta)
        {
            if (NeedAlignMiddle())
            {
                return;
            }
            // Stores the finger position that later MoveContent calls diff against; a centred list
            // ignores the whole drag.
            movePos = delta;
        }
        public void MoveContent(Vector2 delta)
        {
            if (NeedAlignMiddle())
            {
                return;
            }
            if (moveDirType == DList.MoveDir_Y)
            {
                if (movePos != Vector2.zero)
                {
                    // Each call moves content by the finger's change since the previous call,
                    // along the scroll axis only. A finger going from y 300 to 320 shifts content
                    // by +20 before clamping.
                    float deltaY = delta.y - movePos.y;
                    Vector2 updateDis = new Vector2(0, deltaY);
                    updateDis = UpdateAllPos(updateDis);
                    movePos = delta;
                }
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                if (movePos != Vector2.zero)
                {
                    float deltaX = delta.x - movePos.x;
                    Vector2 updateDis = new Vector2(deltaX, 0);
                    updateDis = UpdateAllPos(updateDis);
                    movePos = delta;
                }
            }
        }
        public void EndMoveContent(Vector2 delta)
        {
            if (NeedAlignMiddle())
            {
                return;
            }
            if (moveDirType == DList.MoveDir_Y)
            {
                if (movePos != Vector2.zero)
                {
                    float deltaY = delta.y - movePos.y;
                    Vector2 updateDis = new Vector2(0, deltaY);
                    // The last finger step, after clamping, becomes releaseSpeed, which Update
                    // keeps applying with damping; clearing movePos ends the drag.
                    releaseSpeed = UpdateAllPos(updateDis);
                    movePos = Vector2.zero;
                }
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                if (movePos != Vector2.zero)
                {
                    float deltaX = delta.x - movePos.x;
                    Vector2 updateDis = new Vector2(deltaX, 0);
                    releaseSpeed = UpdateAllPos(updateDis);
                    movePos = Vector2.zero;
                }
            }
        }

        /// <summary>
        /// Limits a shift so entry 0 never passes its unscrolled position and the last entry never
        /// passes its resting spot from GetLastAttachBottomPos. Positions come from the data
        /// entries' stored rects, not from the cells.
        /// </summary>
        public Vector2 GetBoundClampEdge(Vector2 delta)
        {
            // moveDirType values up to MoveDir_Y take the vertical rules, and every other
            // direction takes the horizontal ones.
            if (moveDirType <= DList.MoveDir_Y)
            {
                // Negative y shift: entry 0's centre may not drop below its unscrolled y. Entry 0
                // at 520, unscrolled 500 and delta −50 would reach 470, so the shift is cut to
                // −20.
                if (delta.y < 0)//往上翻动
                {
                    Vector4 rectVector4 = GetRectByIndex(0);
                    if (rectVector4 == Vector4.zero)
                    {
                        // GetRectByIndex returns zero when the entry is missing, for instance in
                        // an empty list, and then no movement is allowed.
                        return Vector2.zero;
                    }
                    Vector2 rectXZ = new Vector2((rectVector4.x + rectVector4.z) * 0.5f, (rectVector4.y + rectVector4.w) * 0.5f);
                    Vector2 rectAfterMove = rectXZ + delta;
                    Vector2 noMoveRect = GetPosByInList(0);


                    Vector2 clampDist = delta;
                    if (rectAfterMove.y < noMoveRect.y)//越界了
                    {
                        clampDist = noMoveRect - rectXZ;
                    }
                    Vector2 finalDelta = clampDist;
                    finalDelta = new Vector2(0, finalDelta.y);
                    return finalDelta;
                }
                else if (delta.y > 0)//往下翻动
                {
                    Vector4 rectVector4 = GetRectByIndex(FinalIndex);
                    if (rectVector4 == Vector4.zero)
                    {
                        return Vector2.zero;
                    }
                    Vector2 rectXZ = new Vector2((rectVector4.x + rectVector4.z) * 0.5f, (rectVector4.y + rectVector4.w) * 0.5f);
                    Vector2 rectAfterMove = rectXZ + delta;
                    Vector2 noMoveRect = GetLastAttachBottomPos();
                    if (rectXZ.y > noMoveRect.y)//因为某种原因可以向上了
                    {
                        return Vector2.zero;
                    }

                    Vector2 clampDist = delta;
                    if (noMoveRect.y < rectAfterMove.y)//越界了
                    {
                        clampDist = noMoveRect - rectXZ;
                    }
                    Vector2 finalDelta = clampDist;
                    finalDelta = new Vector2(0, finalDelta.y);
                    return finalDelta;
                }
            }
            else
            {
                // Negative x shift: the last entry's centre may not go left of its resting x, and
                // nothing moves if it is already there.
                if (delta.x < 0)//往右翻动
                {
                    Vector4 rectVector4 = GetRectByIndex(FinalIndex);
                    Vector2 rectXZ = new Vector2((rectVector4.x + rectVector4.z) * 0.5f, (rectVector4.y + rectVector4.w) * 0.5f);
                    Vector2 rectAfterMove = rectXZ + delta;
                    Vector2 noMoveRect = GetLastAttachBottomPos();


                    Vector2 clampDist = delta;
                    if (rectXZ.x < noMoveRect.x)//因为某种原因可以向右了
                    {
                        return Vector2.zero;
                    }
                    if (noMoveRect.x > rectAfterMove.x)//越界了
                    {
                        clampDist = noMoveRect - rectXZ;
                    }
                    Vector2 finalDelta = clampDist;
                    finalDelta = new Vector2(finalDelta.x, 0);
                    return finalDelta;
                }
                else if (delta.x > 0)//往左翻动
                {
                    Vector4 rectVector4 = GetRectByIndex(0);
                    Vector2 rectXZ = new Vector2((rectVector4.x + rectVector4.z) * 0.5f, (rectVector4.y + rectVector4.w) * 0.5f);
                    Vector2 rectAfterMove = rectXZ + delta;
                    Vector2 noMoveRect = GetPosByInList(0);

                    Vector2 clampDist = delta;
                    if (rectAfterMove.x > noMoveRect.x)//越界了
                    {
                        clampDist = noMoveRect - rectXZ;
                    }
                    Vector2 finalDelta = clampDist;
                    finalDelta = new Vector2(finalDelta.x, 0);
                    return finalDelta;
                }
            }

            // A shift that is zero on the tested axis returns unchanged, including any component
            // on the other axis.
            return delta;
        }
        private Vector4 GetRectByIndex(int index)
        {
            if (dataContent == null)
            {
                return Vector4.zero;
            }
            if (index < 0 || index >= dataContent.Count)
            {
                return Vector4.zero;
            }
            DListDataContent dRect = dataContent[index];

            // The clamping averages this rect's x/z and y/w components to find the entry's centre.
            Vector4 size = dRect.GetSize();
            return size;
        }
        public Vector3 DisToTopEdge(Vector4 curRect)
        {
            // This overload takes a rect and clamps its centre. Its comparisons run opposite to
            // the Vector2 overload: a vertical centre below max is raised to max, and a horizontal
            // centre right of min is moved back to min.
            Vector3 pos = new Vector3((curRect.x + curRect.z) * 0.5f, (curRect.y + curRect.w) * 0.5f, 0);
            if (moveDirType == DList.MoveDir_Y)
            {
                float max = rect.yMax - memberSize.y * 0.5f - offsetPos.y;
                if (pos.y < max)
                {
                    return new Vector3(pos.x, max);
                }
                return pos;
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                float min = rect.xMin + memberSize.x * 0.5f + offsetPos.x;
                if (pos.x > min)
                {
                    return new Vector3(min, pos.y);
                }
                return pos;
            }
            return pos;
        }

        /// <summary>
        /// 寻找index最小的成员
        /// </summary>
        /// <returns></returns>
        private DListArtContent FindSmallestIndex()
        {
            int minIndex = int.MaxValue;
            int realIndex = -1;
            for (int i = 0; i < artElementArray.Length; i++)
            {
                DListArtContent dac = artElementArray[i];
                // Only cells with a live ArtGO count, and ties keep the earliest slot.
                if (dac.ArtGO != null && dac.Index < minIndex)
                {
                    minIndex = dac.Index;
                    realIndex = i;
                }
            }
            if (realIndex >= 0)
            {
                return artElementArray[realIndex];
            }
            return null;
        }
        /// <summary>
        /// 寻找index最大的成员
        /// </summary>
        /// <returns></returns>
        private DListArtContent FindLargestIndex()
        {
            int maxIndex = -1;
            int realIndex = -1;
            for (int i = 0; i < artElementArray.Length; i++)
            {
                DListArtContent dac = artElementArray[i];
                if (dac.ArtGO != null && dac.Index > FinalIndex)
                {
                    continue;
                }
                if (dac.Index > maxIndex)
                {
                    maxIndex = dac.Index;
                    realIndex = i;
                }
            }
            if (realIndex >= 0)
            {
                return artElementArray[realIndex];
            }
            return null;
        }


        private void ApplyDataToArtContent(DListArtContent dac, bool isForce = false)
        {
            int index = dac.Index;

            // A cell whose Index lies inside the data is marked in use and receives its entry, but
            // only when that entry holds something; cells past the end are marked unused.
            // UpdateAllPos sets isForce.
            if (dataContent != null && index < DataCount)
            {
                dac.IsInUsed = true;

                DListDataContent dList = dataContent[index];
                if (dList.Count > 0)
                {
                    dac.ApplyDListData(dList, isForce);
                }
            }
            else
            {
                dac.IsInUsed = false;
            }
        }
        #endregion PanControl

        #region UpdateMothod
        public void Update()
        {
            // Call once per frame: every cell is ticked first, then any slide left after a drag
            // continues.
            if (artElementArray != null)
            {
                for (int i = 0; i < artElementArray.Length; i++)
                {
                    DListArtContent dac = artElementArray[i];
                    if (dac != null)
                    {
                        dac.Update();
                    }
                }
            }
            if (releaseSpeed != Vector2.zero)
            {
                SlideInAera();
            }
        }

        private void SlideInAera()
        {
            if (releaseSpeed.sqrMagnitude > 0)
            {
                releaseSpeed = releaseSpeed * damp;
                if (moveDirType == DList.MoveDir_Y)
                {
                    float deltaY = releaseSpeed.y;
                    Vector2 updateDis = new Vector2(0, deltaY);
                    updateDis = UpdateAllPos(updateDis);
                    // The clamped step replaces the speed, so hitting an end cuts the slide short;
                    // a step clamped to zero stops it at once.
                    releaseSpeed = updateDis;
                    if (releaseSpeed.sqrMagnitude < 0.1f)
                    {
                        releaseSpeed = Vector2.zero;
                    }
                }
                else if (moveDirType == DList.MoveDir_InList)
                {
                    float deltaX = releaseSpeed.x;
                    Vector2 updateDis = new Vector2(deltaX, 0);
                    updateDis = UpdateAllPos(updateDis);
                    releaseSpeed = updateDis;

                    if (releaseSpeed.sqrMagnitude < 0.1f)
                    {
                        releaseSpeed = Vector2.zero;
                    }
                }
            }
        }
        #endregion

        #region LifeCycle
        public void OnHide()
        {
            // Lifecycle calls are forwarded to every non-null cell.
            if (artElementArray != null)
            {
                for (int i = 0; i < artElementArray.Length; i++)
                {
                    DListArtContent dac = artElementArray[i];
                    if (dac != null)
                    {
                        dac.HideElement();
                    }
                }
            }
        }
        public void OnShow()
        {
            if (artElementArray != null)
            {
                for (int i = 0; i < artElementArray.Length; i++)
                {
                    DListArtContent dac = artElementArray[i];
                    if (dac != null)
                    {
                        dac.ShowElement();
                    }
                }
            }
        }
        public void OnRecycle()
        {
            if (artElementArray != null)
            {
                for (int i = 0; i < artElementArray.Length; i++)
                {
                    DListArtContent dac = artElementArray[i];
                    if (dac != null)
                    {
                        dac.OnRecycle();
                    }
                }
            }
        }
        public void OnDestroy()
        {
            if (artElementArray != null)
            {
                for (int i = 0; i < artElementArray.Length; i++)
                {
                    DListArtContent dac = artElementArray[i];
                    if (dac != null)
                    {
                        dac.OnDestroy();
                    }
                }
            }
        }
        #endregion

        private bool CanMove()
        {
            int maxIndex = yCount - 1;
            return DataCount > maxIndex;
        }

        public UICompInstance GetArtCompByIndex(int index)
        {
            // index is a data index, and a cell must currently hold it.
            DListArtContent dac = FindArtElementByID(index);
            return dac.GetComp();
        }


        #region ToRight
        /// <summary>
        /// Remaining length at or below which the near-end callback fires, in the same units as
        /// rect.
        /// </summary>
        private float distanceToBottom = 0;
        private Action<float> distanceToBottomCB;
        /// <summary>
        /// Latch that stops repeat calls until content moves back toward the start, or ClearData or
        /// RegistDistanceToBottomCB re-arms it.
        /// </summary>
        private bool distanceToBottomEnable;


        private const float errorDis = 1f;

        public void CheckDistanceToBottom()
        {
            if (moveDirType == DList.MoveDir_Y)
            {
                float height = rect.height;
                Vector2 first = GetPosByInList(0);
                Vector2 final = GetPosByInList(FinalIndex + 1);
                float containDis = first.y - final.y;
                // Content no longer than the rect plus the threshold never triggers the callback.
                if (containDis < height + distanceToBottom)
                {
                    return;
                }
                DListArtContent dac = FindSmallestIndex();
                if (dac == null)
                {
                    return;
                }
                Vector2 artPos = dac.Pos;
                int artIndex = dac.Index;
                Vector2 orgArtPos = GetPosByInList(artIndex);

                float deltaY = orgArtPos.y - artPos.y;


                // dis is the content still beyond the far edge. With 2200 total, height 600 and
                // content moved up 1550, deltaY is −1550 and dis is 50. A threshold of 100 would
                // then fire with 50.
                float dis = deltaY + containDis - height;
                if (dis <= distanceToBottom)
                {
                    distanceToBottomEnable = false;
                    distanceToBottomCB.Invoke(dis);
                }
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                Vector2 final = GetPosByInList(FinalIndex + 1);
                Vector2 first = GetPosByInList(0);
                float containDis = final.x - first.x;
                float width = rect.width;
                if (containDis < width + distanceToBottom)
                {
                    return;
                }
                DListArtContent dac = FindSmallestIndex();
                if (dac == null)
                {
                    return;
                }
                Vector2 artPos = dac.Pos;
                int artIndex = dac.Index;
                Vector2 orgArtPos = GetPosByInList(artIndex);

                float deltaX = artPos.x - orgArtPos.x;

                // Horizontal counterpart; here deltaX is already negative once content has moved
                // left toward the end.
                float dis = deltaX + containDis - width;

                if (dis <= distanceToBottom)
                {
                    distanceToBottomEnable = false;
                    distanceToBottomCB.Invoke(dis);
                }
            }

        }

        public void RegistDistanceToBottomCB(float cbDistance, Action<float> cbFunc)
        {
            distanceToBottom = cbDistance;
            distanceToBottomCB = cbFunc;
            distanceToBottomEnable = true;
        }

        #endregion

        #region All
        private Vector2 UpdateAllPos(Vector2 deltaPos)
        {
            // Clamping comes first, so callers receive the shift actually applied, and
            // lifeTimeOffset tracks only applied shifts.
            deltaPos = GetBoundClampEdge(deltaPos);
            lifeTimeOffset = lifeTimeOffset + deltaPos;
            for (int i = 0; i < dataContent.Count; i++)
            {
                DListDataContent dlist = dataContent[i];
                dlist.SetDeltaPos(deltaPos);
            }
            for (int i = 0; i < artElementArray.Length; i++)
            {
                DListArtContent dac = artElementArray[i];
                // A cell whose SetDeltaPos returns true is rebound to its entry with isForce set.
                bool needApplyData = dac.SetDeltaPos(deltaPos);
                if (needApplyData)
                {
                    ApplyDataToArtContent(dac, true);
                }
            }

            // Runs after moving, so the distance check sees the new positions.
            CheckBottomCallback(deltaPos);

            return deltaPos;
        }


        private void CheckBottomCallback(Vector2 deltaPos)
        {
            // Moving toward the start re-arms the latch, while moving toward the end checks
            // distance only when armed and a callback is registered. Vertical lists treat positive
            // y as toward the end, and horizontal lists treat negative x that way.
            if (moveDirType == DList.MoveDir_Y)
            {
                if (deltaPos.y < 0)
                {
                    distanceToBottomEnable = true;
                }
                else if (deltaPos.y > 0 && distanceToBottomCB != null && distanceToBottomEnable)
                {
                    CheckDistanceToBottom();
                }
            }
            else if (moveDirType == DList.MoveDir_InList)
            {
                if (deltaPos.x > 0)
                {
                    distanceToBottomEnable = true;
                }
                else if (deltaPos.x < 0 && distanceToBottomCB != null && distanceToBottomEnable)
                {
                    CheckDistanceToBottom();
                }
            }
        }
        #endregion
    }
}

/*
 * Lays out a scrolling queue of data entries inside a rect, either vertical (vOrHType 0) or
 * horizontal (1). Each entry gets its art from the DQueueArtContainer for its type, shown or
 * recycled according to the state its SetPos returns. Positions come from summing each type's
 * TypeAndSize length along the axis, plus the scroll offset movePos. Drag input and the damped
 * release speed change movePos through UpdateAllPos, which only marks minSizeChangeCallbackIndex;
 * LateUpdate then repositions entries. Init must run before other calls, and insertions and
 * removals renumber each entry's Index to match its list position.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using EVVONEX.Core;

namespace EVVONEX.UI
{
	/// <summary>
	///时间轴队列
	/// </summary>
	public class DynamicQueueContainer
	{
        /// <summary>
        /// Rect stored as (xMin, yMin, xMax, yMax); SetOffSet shifts it along with every
        /// container's copy.
        /// </summary>
        Vector4 size;
        /// <summary>
        /// Factor applied to releaseSpeed on each fling step before it moves content.
        /// </summary>
        float damp = 0.8f;
        /// <summary>
        /// Scroll offset added to laid-out positions; vertical layout reads only y, horizontal only
        /// x.
        /// </summary>
        Vector2 movePos;
		Transform parentTrans;
		DQueueArtContainer[] compInstanceContainerArray; //创建出来的动态队列
        /// <summary>
        /// Display order; each entry's Index is kept equal to its list position.
        /// </summary>
        List<DQueueDataContent> dataList;
        /// <summary>
        /// Passed to each entry's Init as its current value, so SetClickCallback should run before
        /// entries are enqueued.
        /// </summary>
        Action<int, string> selectCallback;
        Action slidToBottomCallback;
        /// <summary>
        /// Latch that lets slidToBottomCallback fire once; scrolling back toward the start or
        /// ending a drag re-arms it.
        /// </summary>
        bool slidToBottomCallbackEnable;
        TypeAndSize[] typeAndStyleArray; //类型组
        Vector2 releaseSpeed; //移动速度
        /// <summary>
        /// Lowest entry index waiting to be repositioned, or -1 when none; starting at 0 makes the
        /// first LateUpdate lay out everything.
        /// </summary>
        int minSizeChangeCallbackIndex = 0;
        int vOrHType; //0纵 1横
        /// <summary>
        /// Vector2.zero means no drag is in progress.
        /// </summary>
        Vector2 pointDownPos = Vector2.zero;

		public DynamicQueueContainer () { }
        //初始化
        public void Init (Rect rect, int vOrHType, TypeAndSize[] typeAndStyleArray, Transform parent)
		{
            this.vOrHType = vOrHType;
            size = new Vector4 (rect.xMin, rect.yMin, rect.xMax, rect.yMax);
			this.parentTrans = parent;
            this.typeAndStyleArray = typeAndStyleArray;
			this.movePos = Vector2.zero;
            dataList = new List<DQueueDataContent>();
            //按ID生成一组 DQueueArtContainer
            if (typeAndStyleArray != null)
            {
                // A null type array leaves the container array null, and methods that check it
                // then return early.
                this.compInstanceContainerArray = new DQueueArtContainer[typeAndStyleArray.Length];
            }
            PrepareArtStyle ();
        }

        //按ID生成一组 DQueueArtContainer
        void PrepareArtStyle () 
		{
            if (typeAndStyleArray == null)
            {
                return;
            }
            for (int i=0; i< typeAndStyleArray.Length; i++)
			{
				var obj = typeAndStyleArray[i];
                // Container i serves entries whose TypeIndex is i.
                var queArtCon = new DQueueArtContainer(obj, size);
				compInstanceContainerArray [i] = queArtCon;
			}
		}

		/// <summary>
		/// 插入一条 DQueueArtContainer 数据
		/// </summary>
		/// <param name="typeIndex">Type index.</param>
		/// <param name="changeReqArray">ChangeReq.</param>
        public void EnqueueContentData (int typeIndex, DDataUpdateReq[] changeReqArray, int index=-1) //插入一条数据 决定ContentData的位置
		{
            if (compInstanceContainerArray == null)
            {
                return;
            }
			if (typeIndex < compInstanceContainerArray.Length) //有该类型的格子器
			{
                if (index == -1)
                {
                    // -1 appends at the end.
                    index = dataList.Count;
                }
                var ddc = new DQueueDataContent ();
                dataList.Insert(index, ddc);
				//设置改变样式的函数
				ddc.SetChangeStyleMethod (ChangeArtStyle);
                // Init receives the insertion index, so a middle insert starts with the right
                // Index while later entries are stale until the refresh below.
                ddc.Init(index, vOrHType, typeIndex, size, SizeChangeCallback, selectCallback);
                ChangeContentData(index, changeReqArray);

                // Example: with 3 entries, inserting at 1 gives 4 entries and refreshes indices
                // 1–3, so each later entry gets its new Index and position.
                if (index < dataList.Count - 1)
                {
                    ReflashDataFromIndex(index);
                }
			}
		}
        
        /// <summary>
        /// 改变所有引导状态
        /// </summary>
        public void ChangeElementGuideState(bool isActive)
        {
            if (dataList == null)
            {
                return;
            }
            for (int i=0; i< dataList.Count; i++)
            {
                var ddc = dataList[i];
                ddc.SetGuideState(isActive);
            }
        }

        /// <summary>
        /// 按index的ddc放置在顶部
        /// </summary>
        /// <param name="index"></param>
        public void AttachIndexToTop(int index)
        {
            // v is minus the summed size of every entry before index. (v, -v) makes that sum
            // positive in y and negative in x, matching each axis's scroll direction. Passing the
            // difference from movePos lets UpdateAllPos move there, clamped at the content ends.
            // Example: two entries 100 high before index 2 and movePos zero give a delta of (-200,
            // 200).
            var v = GetAbsHeightToTopByIndex(index) * -1;
            var moveV = new Vector2(v, -v);
            UpdateAllPos(moveV - movePos);
        }

		//选择回调
		void SelectedCallback (int index, string selectedElementID, Vector2 pos)
		{
            // Ignores indexes past the end of the list.
            if (dataList != null && dataList.Count > index)
            {
                dataList[index].Selected(index, selectedElementID);
            }
		}
		
		/// <summary>
       /// dDataContent 改变美术样式
       /// </summary>
		void ChangeArtStyle (DQueueDataContent dDataContent)
		{
			//回收 + 重绘
			Recycle (dDataContent);
			// Recycle runs first, using the entry's TypeIndex as it stands before
			// ApplyTargetIndexToIndex, so the old art goes back to that type's container.
			// ApplyDataToArtContent then fetches art for the updated entry.
			dDataContent.ApplyTargetIndexToIndex();
			ApplyDataToArtContent (dDataContent);
		}
		
		/// <summary>
        /// 设置偏移值
        /// </summary>
		public void SetOffSet (Vector2 offsetPos)
		{
			// Both corners move by the offset, so the rect keeps its size; entries' parentRect is
			// refreshed later by UpdateShowAndHide.
			this.size += new Vector4(offsetPos.x, offsetPos.y, offsetPos.x, offsetPos.y);
			if (compInstanceContainerArray != null)
			{
				for (var i = 0; i < compInstanceContainerArray.Length; i++)
				{
					var compInstancContainer = compInstanceContainerArray[i];
					compInstancContainer.ChangeRect (size);
				}
			}
			minSizeChangeCallbackIndex = 0;//更新所有内容
		}

		/// <summary>
        /// 改变某个格子的ddc 数据
        /// </summary>
		/// <param name="index">Index.</param>
		/// <param name="changeReqArray">Change req array.</param>
		public void ChangeContentData (int index, DDataUpdateReq[] changeReqArray)
		{
			if (index < dataList.Count)
			{
				for (var i = 0; i < changeReqArray.Length; i++)
				{
					var changeReq = changeReqArray[i];
					ChangeContentData(index, changeReq);
				}
			}
		}

		/// <summary>
        /// 改变某个格子的ddc 数据
        /// </summary>
        public void ChangeContentData (int index, DDataUpdateReq changeReq)
		{
			if (dataList.Count > index)
			{
				var ddc = dataList[index];
				ddc.DealContentUpdateRequest(changeReq);
				// UpdatePosWithShowAndHide already applies data when it returns 2, so that case
				// applies it again. Entries holding art get their view refreshed, while entries
				// without art only keep the changed data.
				if (UpdatePosWithShowAndHide (ddc) == 2 || ddc.artContent != null)
				{
					ApplyDataToArtContent (ddc);
				}
			}
		}

		/// <summary>
        /// 移除ddc 数据
        /// </summary>
		public void RemoveContentData (int index)
		{
			if (index < dataList.Count)
			{
				var ddc = dataList[index];
				// The entry's art is returned before the entry leaves the list; every later entry
				// is then renumbered and repositioned.
				ddc.OnDestroy ();
				Recycle (ddc);
                dataList.RemoveAt(index);
                ReflashDataFromIndex(index);
                ddc = null;
			}
		}

        void ReflashDataFromIndex(int index)
        {
            //刷新之后的Index
            for (int i = index; i < dataList.Count; i++)
            {
                var ddc = dataList[i];
                if (ddc != null)
                {
                    // Index is reassigned from list position, and repositioning can show or
                    // recycle the entry's art.
                    ddc.Index = i;
                    UpdatePosWithShowAndHide(ddc);
                }
            }
        }
        
		/// <summary>
        /// 清除队列数据
        /// </summary>
        public void ClearQueueData ()
		{
			if (dataList == null || dataList.Count == 0)
			{
				return;
			}

            // Resetting movePos puts the next content at the unscrolled start.
            movePos = Vector2.zero;
			for (var i = 0; i < dataList.Count; i++)
			{
				var ddc = dataList[i];
				ddc.OnDestroy ();
				Recycle (ddc);
			}
			dataList.Clear ();
		}

        /// <summary>
        /// 设置选择回调
        /// </summary>
        public void SetClickCallback (int depth, Action<int, string> callback)
		{
            selectCallback = callback;
			// Needs the container array from Init; each container gets SelectedCallback, which
			// routes a selection to the entry at the reported index.
			for (var i = 0; i < compInstanceContainerArray.Length; i++)
			{
				var compInstanceContainer = compInstanceContainerArray [i];
				compInstanceContainer.SetSelectedCallback (depth,SelectedCallback);
			}
		}
        /// <summary>
        /// 设置滑动到底部回调
        /// </summary>
        public void SetSliderToBottomCallback (Action callback)
        {
            slidToBottomCallback = callback;
            slidToBottomCallbackEnable = true;
        }
        
        /// <summary>
        /// 查找ID相同的组件
        /// </summary>
        public ViewTrigger FindTriggerWithSameID(string ID)
        {
            if (dataList == null)
            {
                return null;
            }
            for (int i=0; i< dataList.Count; i++)
            {
                var ddc = dataList[i];
                // Returns the first match in list order.
                ViewTrigger comp = ddc.FindTriggerWithSameID(ID);
                if (comp != null)
                {
                    return comp;
                }
            }
            return null;
        }

        public UICompInstance FindSubComp(string ID, int order)
        {
            if (dataList == null)
            {
                return null;
            }
            for (int i = 0; i < dataList.Count; i++)
            {
                var ddc = dataList[i];
                // Matches on the entry's Index first, then on the component name.
                if (ddc.Index == order)
                {
                    if (ddc.CompInstance.compName == ID)
                    {
                        return ddc.CompInstance;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            return null;
        }

		#region 位置和渲染控制
        void SizeChangeCallback (int id)
		{
			// Keeps the smallest pending index: with 5 pending, id 3 lowers it to 3 and id 7
			// leaves 5; -1 accepts any id.
			if (minSizeChangeCallbackIndex == -1 || (minSizeChangeCallbackIndex >= 0 && minSizeChangeCallbackIndex > id) )
			{
				minSizeChangeCallbackIndex = id;//更新某个索引后的所有内容
			}
        }
        void UpdateShowAndHide ()
        {
            for (var i = 0; i < dataList.Count; i++)
            {
                var ddc = dataList[i];
                // Pushes the current rect to each entry before repositioning it.
                ddc.parentRect = size;
                UpdatePosWithShowAndHide(ddc);
            }
        }

		void DoWhenSizeChange () 
		{
			if (minSizeChangeCallbackIndex >= 0)
			{
				// Before repositioning, movePos is corrected. Content shorter than the view snaps
				// back to zero; otherwise a gap after the last entry (vertical dis below 0,
				// horizontal dis above 0) is closed by adding dis. Both components get dis, but
				// each axis reads only its own.
				if (IsContentNotFull ())//不到底
				{
                    movePos = Vector2.zero; //没到底自动归0
				}
				else
				{
					var dis = GetLastestToBottomDis(); //最新的产生距离底部的距离
					if (vOrHType == 0)
					{
						if (dis < 0) //在底下则挪出来
						{
							movePos += new Vector2(dis, dis);
						}
					}
					else
					{
						if (dis > 0) //在左边则挪出来
						{
							movePos += new Vector2(dis, dis);
						}
					}
						
				}
				if (dataList != null && minSizeChangeCallbackIndex < dataList.Count)
				{
					// Entries from the dirty index get their laid-out position; UpdateShowAndHide
					// then revisits every entry so show and hide states follow the new offset.
					for (var i = minSizeChangeCallbackIndex; i < dataList.Count; i++)
					{
						var pos = GetPosByIndex (i);
						var ddc = dataList[i];
						ddc.SetPos (pos);
					}
                    UpdateShowAndHide();
				}
				minSizeChangeCallbackIndex = -1;
			}
		}

		/// <summary>
        /// 获取ddc当前应该处于的位置
        /// </summary>
        /// <returns>The position by index.</returns>
        /// <param name="index">Index.</param>
        public Vector2 GetPosByIndex (int index, bool applyMovePos = true)
		{
			var topLeft = new Vector2 (size.x, size.y);
			var downRight = new Vector2 (size.z, size.w);
			var downLeft = new Vector2 (topLeft.x, downRight.y);
			var topRight = new Vector2 (downRight.x, topLeft.y);

            // Along the axis, vertical layout starts at size.w and subtracts each entry's center
            // offset, and horizontal layout starts at size.x and adds it; the other coordinate is
            // the rect's center. Example: size.w 500 and entries 100 high put entry 0 at y 450 and
            // entry 1 at 350 before movePos.y.
            var centerPos = new Vector2 (size.x + size.z, size.y + size.w) * 0.5f;
			var absHeight = GetAbsHeightByIndex (index);
			if (vOrHType == 0)
			{
                if (applyMovePos)
                {
                    return new Vector2(centerPos.x, downLeft.y - absHeight + movePos.y);
                }
				return new Vector2 (centerPos.x, downLeft.y - absHeight);
			}
			else
			{
                if (applyMovePos)
                {
                    return new Vector2(downLeft.x + absHeight + movePos.x, centerPos.y);
                }
				return new Vector2 (downLeft.x + absHeight, centerPos.y);
			}

		}

		//绝对值高度
		float GetAbsHeightByIndex (int index)
		{
			// Center offset from the start: full sizes of every earlier entry plus half of this
			// one. Heights 100 and 60 give 130 for index 1, and an index past the end gives 0.
			float v = 0;
			if (vOrHType == 0)
			{

				if (index < dataList.Count)
				{
					for (var i = 0; i < index + 1; i++)
					{
						var ddc = dataList[i];
                        int typeIndex = ddc.TypeIndex;
						var typeIndex1 = ddc.TypeIndex;
                        float height = GetHeightByType(typeIndex1);
                        if (i == index)
                        {
                            v += height * 0.5f;
                        }
                        else
                        {
                            v += height;
                        }
					}
				}
			}
			else
			{
				if (index < dataList.Count)
				{
					for (var i = 0; i < index + 1; i++)
					{
						var ddc = dataList[i];
						
						int typeIndex = ddc.TypeIndex;

						var typeIndex1 = ddc.TypeIndex;
						var width = GetWidthByType (typeIndex1);
						if (i == index)
						{
							v += width * 0.5f;
						}
						else
						{
							v += (width);
						}
					}
				}
			}

           return v;
        }

		//绝对值高度到顶部高度
		float GetAbsHeightToTopByIndex (int index)
		{
			// Leading-edge offset: sizes of earlier entries only, so the same heights give 100 for
			// index 1.
			float v = 0;
			if (vOrHType == 0)
			{

				if (index < dataList.Count)
				{
					for (var i = 0; i < index + 1; i++)
					{
						var ddc = dataList[i];
						
						int typeIndex = ddc.TypeIndex;

						var typeIndex1 = ddc.TypeIndex;
						var height = GetHeightByType (typeIndex1);
                        if (i != index)
                        {
                            v += (height);
                        }
					}
				}
			}
			else
			{
				if (index < dataList.Count)
				{
					for (var i = 0; i < index + 1; i++)
					{
						var ddc = dataList[i];
                        
                        int typeIndex = ddc.TypeIndex;

						var typeIndex1 = ddc.TypeIndex;
						var width = GetWidthByType (typeIndex1);
						if (i != index)
						{
							v += (width);
						}
					}
				}
			}
			
			return v;
		}
		
		//获取类型高度
		float GetHeightByType (int type)
		{
			// Unknown types contribute 0.
			if (type < typeAndStyleArray.Length)
			{
				return typeAndStyleArray[type].size.y;
			}
			return 0;
		}

		//获取类型宽度
		float GetWidthByType (int type)
		{
			if (type < typeAndStyleArray.Length)
			{
				return typeAndStyleArray[type].size.x;
			}
			return 0;
		}

        public void StartMoveContent(Vector2 pos)
        {
            // Any start position other than zero begins a drag.
            pointDownPos = pos;
        }

		public void MoveContent (Vector2 pos) //点击移动
		{
            if (pointDownPos != Vector2.zero)
            {
                // Deltas run from the previous move, so each call scrolls only by the new
                // movement.
                var delta = pos - pointDownPos;
                pointDownPos = pos;
                UpdateAllPos(delta);
            }
		}

        public void EndMoveContent(Vector2 pos) //点击移动
        {
            if (pointDownPos != Vector2.zero)
            {
                // The last segment between the final move and release becomes the fling speed.
                var delta = pos - pointDownPos;
                pointDownPos = Vector2.zero;

                releaseSpeed = delta;
            }

            if (!slidToBottomCallbackEnable)
            {
                slidToBottomCallbackEnable = true;
            }
        }

		//移动改变所有物体的位置
		void UpdateAllPos (Vector2 delta)
		{
			if (vOrHType == 0) //纵
			{
				// Positive y pushes content toward its end. dis is how far the last entry still
				// extends below the lower edge, so min(dis, delta.y) stops at the end: dis 30 and
				// delta 50 move 30.
				if (delta.y > 0) //往上移动，减少视野中的部分
				{
					//如果全部内容小于视窗
					if (IsContentNotFull())
					{
						return;
					}

					//如果内容底部已经到达视野边界了
					var dis = GetLastestToBottomDis(); //最后一个里上一个的距离
                    float change = Math.Min(dis, delta.y);
					if (dis - delta.x < 0)
					{
						releaseSpeed = Vector2.zero;
					}

					movePos += new Vector2 (0, change);
                    
                    // dis is measured before the move, so in that example the callback fires on
                    // the following call, when dis is 0 and nothing moves.
                    if (dis == 0 && slidToBottomCallbackEnable && slidToBottomCallback != null)
                    {
                        slidToBottomCallback();
                        slidToBottomCallbackEnable = false;
                    }
				}
				else if (delta.y < 0)
				{
					// v is the first entry's unscrolled position minus its last laid-out position,
					// which is minus movePos.y once layout is current. max(v, delta.y) stops at
					// the start: movePos.y 40 gives v -40, so a delta of -100 moves only -40.
					var v = SetOldestToTop(); //设置第一个格子到达顶部
					//如果第一个到达了最上面则归零
                    float change = Math.Max(v, delta.y);
                    if (v - delta.x > 0)
					{
						releaseSpeed = Vector2.zero;
					}
					movePos += new Vector2 (0, change);

                    if (!slidToBottomCallbackEnable)
                    {
                        slidToBottomCallbackEnable = true;
                    }
                }
			}
			else if (vOrHType == 1) //横
			{
				if (delta.x < 0) //往上移动，减少视野中的部分
				{
					//如果全部内容小于视窗
					if (IsContentNotFull())
					{
						return;
					}

					//如果内容底部已经到达视野边界了
					var dis = GetLastestToBottomDis(); //最后一个里上一个的距离
                    // Horizontal mirrors this with flipped signs: negative x heads toward the end,
                    // clamped by max with dis, which is negative while the last entry overflows
                    // xMax.
                    float change = Math.Max(dis, delta.x); //左边是负
                    if (dis - delta.x > 0)
					{
						releaseSpeed = Vector2.zero;
					}
					movePos += new Vector2 (change, 0);
                    
				    if(dis == 0 && slidToBottomCallbackEnable && slidToBottomCallback != null)
                    {
                        slidToBottomCallback();
                        slidToBottomCallbackEnable = false;
                    }
                }
				else if (delta.x > 0)
				{
					var v = SetOldestToTop(); //设置第一个格子到达顶部
					//如果第一个到达了最上面则归零

                    float change = Math.Min(v, delta.x); //左边是负
                    if (v - delta.x < 0)
					{
						releaseSpeed = Vector2.zero;
					}
					movePos += new Vector2 (change, 0);

                    if (!slidToBottomCallbackEnable)
                    {
                        slidToBottomCallbackEnable = true;
                    }
                }
			}

			// Only scheduling happens here, and LateUpdate does the repositioning; the early
			// returns for short content schedule nothing.
			if (delta != Vector2.zero)
			{
				minSizeChangeCallbackIndex = 0; //更新所有
			}
		}


		//是否内容不满
		bool IsContentNotFull ()
		{
			if (dataList == null || dataList.Count == 0)
			{
				return true;
			}

			//判断最后一个格子是否还没有超出视野范围   如果最后一个ddc没超出视野范围则直接返回
			float downRightY = 0; //获取判断的轴向
			if (vOrHType == 0)
			{
                // Axis length of the rect.
                downRightY = size.w - size.y;
			}
			else
			{
                downRightY = size.z - size.x;
			}
			
			var idx = dataList.Count - 1;
			var ddc = dataList[idx];
			float typeV = 0;
			int typeIndex = ddc.TypeIndex;
			var typeIndex1 = ddc.TypeIndex;
			if (vOrHType == 0)
			{
				var height = GetHeightByType (typeIndex1);
                typeV = height * 0.5f;
			}

			else
			{
				var width = GetWidthByType (typeIndex1);
                typeV = width * 0.5f;
			}
			// Center offset plus half the size gives the total content length. Three entries 100
			// high give 300, which is less than a 500 view, so the content counts as not full;
			// movePos plays no part.
			var absHeight = GetAbsHeightByIndex (idx) + typeV;
			if (absHeight < downRightY) //一个格子的绝对位置小于底部
			{
				return true;
			}
			return false;
		}

        #endregion

        #region 获取位置放置范围

        void Recycle (DQueueDataContent ddc)
		{
            if (compInstanceContainerArray == null)
            {
                return;
            }
            // Returns the entry's art to its type's container, then hides the entry.
            int typeIndex = ddc.TypeIndex;
			if (typeIndex < compInstanceContainerArray.Length)
			{
				var artContent = ddc.artContent;
				DQueueArtContainer compInstanceContainer = compInstanceContainerArray [typeIndex];
                compInstanceContainer.Recycle(artContent);
				ddc.Hide ();
			}
		}

		/// <summary>
        /// 显示
        /// </summary>
        /// <param name="ddc">Ddc.</param>
        void Show (DQueueDataContent ddc)
		{
			ApplyDataToArtContent (ddc);
		}

		/// <summary>
        /// 应用组件
        /// </summary>
        /// <param name="ddc">Ddc.</param>
        void ApplyDataToArtContent (DQueueDataContent ddc)
		{
            if (compInstanceContainerArray == null)
            {
                return;
            }
            // Art is fetched only when the entry has none. The entry's type container supplies it
            // by Index, and it is parented under parentTrans, bound, filled with data and
            // positioned; if the container returns null, the entry stays without art. An entry
            // that already has art only reapplies its data.
            if (!ddc.GotCompIns) //没有comp则生成
            {
                int typeIndex = ddc.TypeIndex; 
				int index = ddc.Index;
				if (typeIndex < compInstanceContainerArray.Length) //收集样式
				{
					var compInstanceContainer = compInstanceContainerArray [typeIndex];
					var artCon = compInstanceContainer.GetArtContent (index);
					if (artCon != null)
					{
                        artCon.SetParent(parentTrans);
                        artCon.Show();
                        ddc.SetArtComp(artCon);
						ddc.Show ();
						ddc.ApplyVO (); //应用组件属性
						ddc.SetPos (ddc.GetPos);
					}
				}
			}
			else
			{
				ddc.ApplyVO (); //应用组件属性
			}

			
		}
        #endregion

        //最新的一个有没产生组件
        bool IsTheLastestGotArtComp ()
		{
			if (dataList == null || dataList.Count == 0)
			{
				return true;
			}
			
			//判断最后一个格子是否还没有超出视野范围   如果最后一个ddc没超出视野范围则直接返回
			var index = dataList.Count - 1;
			var ddc = dataList[index];
			// Also true for an empty list.
			if (ddc.ArtCompReady) //产生了artcomp则不需要加高度  切割出真正的高度
			{
				return true;
			}
			return false;
		}

		bool IsTheLastestIsBelowBottom ()
		{
			if (dataList == null || dataList.Count == 0)
			{
				return false;
			}
			
			//判断最后一个格子是否还没有超出视野范围   如果最后一个ddc没超出视野范围则直接返回
			var index = dataList.Count - 1;
			var ddc = dataList[index];
			var height = GetHeightByType (ddc.TypeIndex);
			// Checks whether the last entry's lower edge lies below yMin, by comparing its center
			// with yMin plus half its height.
			float v = size.y + height * 0.5f;

			var pos = GetPosByIndex(index);
			if (pos.y < v)
			{
				return true;
			}
			return false;
		}

		//获取最后一个离底部距离   负值则溢出底部
		float GetLastestToBottomDis ()
		{
			if (dataList == null || dataList.Count == 0)
			{
				return 0;
			}
			
			//判断最后一个格子是否还没有超出视野范围   如果最后一个ddc没超出视野范围则直接返回
			var index = dataList.Count - 1;
			var ddc = dataList[index];

			var pos = GetPosByIndex(index);
			if (vOrHType == 0) //纵
			{
				var ddcCenterY = pos.y;
				var height = GetHeightByType (ddc.TypeIndex);
				// Vertical: positive dis is how far the last entry's lower edge sits below yMin,
				// and negative is a gap above it. Example: size.w 500, six entries 100 high, yMin
				// 0: the last center is at -50, the target at 50, so dis is 100.
				float size_downRightY = size.y + height * 0.5f;
				var lastPos = new Vector2 (ddc.GetPos.x, size_downRightY);

				var dis = lastPos.y - ddcCenterY;
				return dis;
			}
			if (vOrHType == 1) //横
			{
				var ddcCenterX = pos.x;
				var width = GetWidthByType (ddc.TypeIndex);
                // Horizontal: negative dis is how far the last entry runs past xMax, and positive
                // is a gap before it.
                float size_downRightX = size.z - width * 0.5f;
				var lastPos = new Vector2 (size_downRightX, ddc.GetPos.y);

				var dis = lastPos.x - ddcCenterX;
				return dis;
			}
			return 0;
		}

		//是否底部
		public bool IsOnBottom ()
		{
			var v = GetLastestToBottomDis ();
			// In vertical layout this is true once the last entry's lower edge is at or above
			// yMin.
			return v <= 0; //无距离
		}

		public float GetToBottomDis ()
		{
			var v = GetLastestToBottomDis ();
			return v;
		}

		//设置最顶的格子
		float SetOldestToTop ()
		{
			if (dataList == null || dataList.Count == 0)
			{
				return 0;
			}
			var ddc = dataList [0];
			// 0 when not scrolled; otherwise minus movePos on the active axis, measured against
			// the positions from the last layout.
			Vector2 pos = GetPosByIndex (0, false);
			if (vOrHType == 0)
			{
				var dis = pos.y - ddc.GetPos.y;
				return dis;
			}
			if (vOrHType == 1)
			{
				var dis = pos.x - ddc.GetPos.x;
				return dis;
			}
			return 0;
		}


        public void Update()
        {
            // Fling motion runs here; LateUpdate then applies the relayout that UpdateAllPos
            // scheduled.
            if (releaseSpeed == Vector2.zero)
            {
                return;
            }
            SlideInAera();
        }

        public void LateUpdate () 
		{
			DoWhenSizeChange ();
		}

		/// <summary>
        /// 滑动
        /// </summary>
        void SlideInAera ()
		{
			if (releaseSpeed.sqrMagnitude > 0)
			{
		    	// Speed decays before it is applied. From 10 the steps are 8, 6.4 and so on, and
		    	// the 16th step of about 0.28 drops sqrMagnitude below 0.1 and ends the fling.
		    	releaseSpeed *= damp;
				if (vOrHType == 0)
				{
					var v = releaseSpeed.y;
                    Vector2 delta = new Vector2 (0, v);
					UpdateAllPos (delta);
                    if (releaseSpeed.sqrMagnitude < 0.1f)
                    {
                        releaseSpeed = Vector2.zero;
                    }
				}
				else if (vOrHType == 1)
				{
					var v = releaseSpeed.x;
                    Vector2 delta = new Vector2 (v, 0);
					UpdateAllPos (delta);
                    if (releaseSpeed.sqrMagnitude < 0.1f)
                    {
                        releaseSpeed = Vector2.zero;
                    }
                }
			}
		}

		/// <summary>
        /// 设置移动到底部
        /// </summary>
        public void SetLastestToBottom ()
		{
			// A positive dis moves movePos back by that amount; otherwise, if the last entry
			// overflows the lower edge, movePos advances by its distance. Entries are then
			// repositioned at once rather than waiting for LateUpdate.
			var dis = SetOldestToTop();//设置第一个格子到达顶部
			//如果第一个到达了最上面则归零
			if (dis > 0)
			{
				movePos += new Vector2 (dis, dis);
			}
			else if (IsTheLastestIsBelowBottom ())
			{
				var dis2 = GetLastestToBottomDis();//最后一个里上一个的距离
				movePos += new Vector2 (dis2, dis2);
			}

			for (var i = 0; i < dataList.Count; i++)
			{
				var ddc = dataList[i];
				UpdatePosWithShowAndHide (ddc);
			}
		}
        /// <returns>0 none 1 hide 2 show</returns>
        int UpdatePosWithShowAndHide (DQueueDataContent ddc)
		{
            // ddc.SetPos returns 1 when the entry should lose its art and 2 when it should gain
            // it; 0 leaves the art as is.
            var pos = GetPosByIndex(ddc.Index, true);
            int state = ddc.SetPos (pos);
			if (state == 1) //隐藏
			{
				Recycle (ddc);
			}
			else if (state == 2) //显示
			{
				Show (ddc);
			}
			return state;
		}

		public void OnHide ()
		{
			// Returns all art to the containers but keeps the data, so OnShow can rebuild the
			// views from positions.
			if (dataList != null)
			{
				for (var i = 0; i < dataList.Count; i++)
				{
					var ddc = dataList[i];
					Recycle (ddc);
				}
			}
		}

		//激活
		public void OnShow ()
		{
			// Needs dataList from Init.
			for (var i = 0; i < dataList.Count; i++)
			{
				var ddc = dataList[i];
				UpdatePosWithShowAndHide (ddc);
			}
		}

        //销毁界面
        public void OnDestroy()
        {
            // Afterwards the container array is null, so EnqueueContentData and
            // ApplyDataToArtContent do nothing until Init runs again.
            for (var i = 0; i < dataList.Count; i++)
            {
                var ddc = dataList[i];
                Recycle(ddc);
            }
            dataList.Clear();
            if (compInstanceContainerArray != null)
            {
                for (int i = 0; i < compInstanceContainerArray.Length; i++)
                {
                    var arr = compInstanceContainerArray[i];
                    arr.OnDestroy();
                    arr = null;
                }
                compInstanceContainerArray = null;
            }
        }

        //界面 OnRecycle
        public void OnRecycle()
        {
            // Same steps as OnDestroy but without the null check on the container array, so it
            // expects the array Init built.
            for (var i = 0; i < dataList.Count; i++)
            {
                var ddc = dataList[i];
                Recycle(ddc);
            }
            dataList.Clear();
            
            for (int i = 0; i < compInstanceContainerArray.Length; i++)
            {
                var arr = compInstanceContainerArray[i];
                arr.OnDestroy();
                arr = null;
            }
            compInstanceContainerArray = null;
        }
        
	}
}

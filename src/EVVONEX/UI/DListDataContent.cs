/*
 * Keeps the display state for one entry of a list, kept as up to 32 records, one per component ID.
 * Init or DealContentUpdateRequest turns each update request into a call to one private setter,
 * chosen by its operation code. Each setter finds or creates the record through GetDataVOByID,
 * writes the new value and sets that record's dirty flag to 1 only when the value counts as
 * changed. The entry also holds its own centre and size for layout, a selection flag, and a
 * callback that Selected forwards to.
 */
using UnityEngine;
using System;
using EVVONEX.Core;

namespace EVVONEX.UI
{
	public class DListDataContent
	{
		public int index;
		private Action<int,string> selectedCallback;
		private int voArrayIndex;
		/// <summary>
		/// Fixed size of vosArray; a 33rd distinct component ID makes GetDataVOByID write past the
		/// end and throw IndexOutOfRangeException.
		/// </summary>
		private const int maxCount = 32;
		public DListDataContentVO[] vosArray;
		public bool isSelect;
		private Vector2 curPos;
		private Vector2 memberSize;
		public DListDataContent ()
		{
		}

		public  int Count{
			get { 
				// Number of filled slots in vosArray, which is also the next free slot
				// GetDataVOByID appends to.
				return voArrayIndex;
			}
		}


		/// <summary>
		/// Clears any previous records by allocating a fresh array and resetting the count, then
		/// applies reqs in order, so a later request for the same ID and operation overwrites an
		/// earlier one.
		/// </summary>
		public void Init(int index,DDataUpdateReq[] reqs,Action<int,string> callback){
			voArrayIndex = 0;
			vosArray = new DListDataContentVO[maxCount];
			this.index = index;
			if (reqs != null && reqs.Length > 0) {
				for (int i = 0; i < reqs.Length; i++) {
					DDataUpdateReq req = reqs [i];
					DealContentUpdateRequest (req);
				}
			}
			selectedCallback = callback;
		}

		public void SetRect(Vector2 pos,Vector2 memberSize){
			this.curPos = pos;
			this.memberSize = memberSize;
		}

		public void SetDeltaPos(Vector2 deltaPos){
			this.curPos += deltaPos;
		}

		public Vector2 Pos{
			get{ 
				return this.curPos;
			}
		}

		/// <summary>
		/// Gets the size.
		/// </summary>
		/// <returns>The size. x left y bottom z right w top</returns>
		public Vector4 GetSize(){
			Vector4 ret;

			Vector2 halfSize = memberSize * 0.5f;
			ret = new Vector4 (curPos.x-halfSize.x, curPos.y-halfSize.y,curPos.x + halfSize.x, curPos.y + halfSize.y);

			return ret;
		}
		
		/// <summary>
		/// 根据索引获取ElementVO
		/// </summary>
		/// <returns>The V.</returns>
		/// <param name="index">Index.根据索引顺序获取，并非ID</param>
		public DListDataContentVO GetVOByIndex(int index){
			if (this.vosArray == null) {
				return null;
			}
			// Only slots below Count hold records, so larger indexes return null instead of an
			// empty slot.
			if (index < voArrayIndex) {
				return this.vosArray [index];
			}
			return null;
		}

		public void ChangeSelectState(bool isSelected){
			this.isSelect = isSelected;

		}


		public void DealContentUpdateRequest(DDataUpdateReq[] changeReqArray){
			if (changeReqArray != null && changeReqArray.Length > 0) {
				for (int i = 0; i < changeReqArray.Length; i++) {
					DDataUpdateReq req = changeReqArray [i];
					DealContentUpdateRequest (req);
				}
			}
		}
		public void DealContentUpdateRequest(DDataUpdateReq changeReq){
			// Operation codes not listed here, such as 8, 16 or 18, fall through and leave the
			// records unchanged.
			switch (changeReq.opertateType) {
			case 1:
				this.SetContent(changeReq.compID,changeReq.compContent);
				break;
			case 2:
				this.SetAngle(changeReq.compID,changeReq.fArray);
				break;
			case 3:
				this.SetScale(changeReq.compID,changeReq.fArray);
				break;
			case 4:
				this.SetActive(changeReq.compID,changeReq.boolValue);
				break;
			case 5:
				this.SetItemIcon(changeReq.compID,changeReq.itemIconProp);
				break;
			case 6:
				this.SetItemIconSelect(changeReq.compID,changeReq.itemIconSelected);
				break;
			case 7:
				this.SetRawImageProp(changeReq.compID,changeReq.rawImageProp);
				break;
			case 9:
				this.SetButtonContent(changeReq.compID,changeReq.compContent);
				break;
			case 10:
				this.SetButtonContentByID(changeReq.compID,changeReq.intValue);
				break;
			case 11:
				this.SetButtonPropByID(changeReq.compID,changeReq.fArray);
				break;
			case 12:
				this.SetContentByID(changeReq.compID,changeReq.intValue);
				break;
			case 13:
				this.SetProgressByID(changeReq.compID,changeReq.floatValue);
				break;
			case 14:
				this.SetColorByID(changeReq.compID,changeReq.fArray);
				break;
			case 15:
				this.SetPointByID(changeReq.compID,changeReq.itemIconProp);
				break;
			case 17:
				this.ChangeBlinkStateByID(changeReq.compID,changeReq.boolValue);
				break;
			case 19:
				this.ChangeImageSprite(changeReq.compID,changeReq.sprite);
				break;
			}
		}




		/// <summary>
		/// 根据ID获取VO数据，若无则创建
		/// </summary>
		/// <returns>The data V.</returns>
		/// <param name="id">Identifier.</param>
		private DListDataContentVO GetDataVOByID(string id){
			DListDataContentVO vo = null;
			// Linear search by compID over the filled slots; string == compares content, so equal
			// IDs from different string instances still match.
			if (this.voArrayIndex > 0) {
				for (int i = 0; i < this.voArrayIndex; i++) {
					DListDataContentVO tvo = this.vosArray [i];
					if (id == tvo.compID) {
						vo = tvo;
						break;
					}
				}
			}

			// Appends a new record in the next free slot when none matches, so a request for an
			// unknown ID always creates one.
			if (vo == null) {
				DListDataContentVO nvo = new DListDataContentVO (id);
				vo = nvo;
				this.vosArray[voArrayIndex] = nvo;
				this.voArrayIndex++;
			}

			return vo;
		}

		private void SetContent(string id,string content){
			DListDataContentVO vo = this.GetDataVOByID (id);
			// An empty string is always marked dirty, even when it equals the stored text; any
			// other text is marked only when it differs.
			if (content != vo.compContent || content == string.Empty) {
				vo.compContent = content;
				vo.isContentDirty = 1;
			}

		}

		private void SetContentByID(string id,int contentID){
			DListDataContentVO vo = this.GetDataVOByID (id);
			// Zero is treated like the empty string in SetContent: it always marks the record
			// dirty.
			if (contentID != vo.compContentID || contentID == 0) {
				vo.compContentID = contentID;
				vo.isContentIDDirty = 1;
			}
			
		}

		private void SetButtonContent(string id,string content){
			DListDataContentVO vo = this.GetDataVOByID (id);
			if (content != vo.buttonText || content == string.Empty) {
				vo.buttonText = content;
				vo.isButtonTextDirty = 1;
			}
			
		}

		private void SetButtonContentByID(string id,int contentID){
			DListDataContentVO vo = this.GetDataVOByID (id);
			if (contentID != vo.buttonTextID || contentID == 0) {
				vo.buttonTextID = contentID;
				vo.isButtonTextIDDirty = 1;
			}
			
		}

		private void SetButtonPropByID(string id,float[] fArray){
			DListDataContentVO vo = this.GetDataVOByID (id);
			if (!this.ArrayTheSame (fArray, vo.buttonProp)) {
				// Stores the caller's array reference, so later changes to that array show through
				// the record without a new dirty flag.
				vo.buttonProp = fArray;
				vo.isButtonPropDirty = 1;
				
			}
		}

		private void SetProgressByID(string id,float progress){
			DListDataContentVO vo = this.GetDataVOByID (id);
			// Progress starts at -1, so the first real value is marked dirty; an exact 0 is marked
			// dirty every time it is sent.
			if(progress != vo.progress||progress ==0){
				vo.progress = progress;
				vo.isProgressDirty = 1;
			}
		}

		private void SetColorByID(string id,float[] color){
			DListDataContentVO vo = this.GetDataVOByID (id);
			// The float array is turned into a Color first, so two arrays that give the same Color
			// count as unchanged.
			Color clr = FormatChangeTool.ChangeFloatArrayToColor (color);
			if(clr != vo.color){
				vo.color = clr;
				vo.isColorDirty = 1;
			}
		}

		private void SetPointByID(string id,int[] itemIconProp){
			DListDataContentVO vo = this.GetDataVOByID (id);
			if (!this.ArrayTheSame (itemIconProp, vo.pointArray)) {
				vo.pointArray = itemIconProp;
				vo.isActivePoinDirty = 1;
				
			}
		}

		private void SetAngle(string id,float[] angle){
			DListDataContentVO vo = this.GetDataVOByID (id);
			// Compares after conversion with Vector3 !=, which in Unity treats vectors that differ
			// only by a very small amount as equal.
			Vector3 newAngle = FormatChangeTool.ChangeFloatArrayToVec3 (angle);
			if (newAngle != vo.angle) {
				vo.angle = newAngle;
				vo.isAngleDirty = 1;
				
			} 
		}

		private  void SetScale(string id,float[] scale){
			DListDataContentVO vo = this.GetDataVOByID (id);
			Vector3 newScale = FormatChangeTool.ChangeFloatArrayToVec3 (scale);
			if (newScale != vo.scale) {
				vo.scale = newScale;
				vo.isScaleDirty = 1;
			}  
		}

		private void SetActive(string id,bool isActive){
			DListDataContentVO vo = this.GetDataVOByID (id);
			// activeState starts at -1, so the first call marks the record dirty whether it shows
			// or hides the component.
			int newActive = isActive ? 1 : 0;
			if (newActive != vo.activeState) {
				vo.activeState = newActive;
				vo.isActiveDirty = 1;
			}
		}

		private void SetItemIcon(string id,int[] itemIconProp){
			DListDataContentVO vo = this.GetDataVOByID (id);
			if (!this.ArrayTheSame (itemIconProp, vo.itemIcon)) {
				vo.itemIcon = itemIconProp;
				vo.isItemIconDirty = 1;

			}
		}

		private void SetItemIconSelect(string id,int selectedProp){
			DListDataContentVO vo = this.GetDataVOByID (id);
			if (selectedProp != vo.itemIconSelected) {
				vo.itemIconSelected = selectedProp;
				vo.isItemIconSelectedDirty = 1;
				
			}
		}

		private void SetRawImageProp(string id,int[] rawimageProp){
			DListDataContentVO vo = this.GetDataVOByID (id);
			if(!this.ArrayTheSame(rawimageProp,vo.rawImageProp)){
				vo.rawImageProp = rawimageProp;
				vo.isRawImagePropDirty = 1;
			}
		}


		private void ChangeBlinkStateByID(string id,bool isBlink){
			DListDataContentVO vo = this.GetDataVOByID (id);
			int newState = isBlink ? 1 : 0;
			if (newState != vo.isBlink) {
				vo.isBlink = newState;
				vo.isBlinkDirty = 1;
			}

		}
		private void ChangeImageSprite(string id,Sprite sp){
			DListDataContentVO vo = this.GetDataVOByID (id);
			// A null sprite is ignored; any non-null sprite marks the record dirty, even the one
			// already stored.
			if (sp != null) {
				vo.imageSprite = sp;
				vo.isImageSpriteDirty = 1;
			}
		}

		private bool ArrayTheSame(int[] aArray,int[] bArray){
			// Exactly one null counts as different and two nulls as equal; otherwise length and
			// every element must match.
			if ((aArray == null) != (bArray == null)) {
				return false;
			} else if (aArray == null) {
				return true;
			}


			if (aArray.Length != bArray.Length) {
				return false;
			}
			for (int i = 0; i < aArray.Length; i++) {
				if (aArray [i] != bArray [i]) {
					return false;
				}
			}

			return true;
		}

		private bool ArrayTheSame(float[] aArray,float[] bArray){
			if ((aArray == null) != (bArray == null)) {
				return false;
			} else if (aArray == null) {
				return true;
			}

			if (aArray.Length != bArray.Length) {
				return false;
			}
			for (int i = 0; i < aArray.Length; i++) {
				if (aArray [i] != bArray [i]) {
					return false;
				}
			}

			return true;
		}
		/// <summary>
		/// Does nothing when Init was given a null callback or was never called.
		/// </summary>
		public void Selected(int index,string selectedElemnet){
			if (this.selectedCallback != null) {
				this.selectedCallback (index, selectedElemnet);
			}
		}
	}
}

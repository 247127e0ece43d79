/*
 * Holds the last known state of one list component, found by compID. Each value is paired with an
 * int flag that starts at -1 and is set to 1 by the setters in DListDataContent when the value
 * changes.
 */
using UnityEngine;

namespace EVVONEX.UI
{
	public class DListDataContentVO
	{
		public int type;
		public string compID;
		public string compContent;
		public int compContentID;
		public Vector3 angle;
		public Vector3 scale;
		public int[] itemIcon;
		public int[] rawImageProp;
		public float[] buttonProp;
		public string buttonText;
		public int buttonTextID;
		public Color color;
		public int[] pointArray;
		public int inTextNum;
		public Sprite imageSprite;


		public int isContentDirty = -1;
		public int isContentIDDirty = -1;
		public int isAngleDirty = -1;
		public int isScaleDirty = -1;
		/// <summary>
		/// Holds 1 for active and 0 for inactive after the first SetActive; -1 means neither has
		/// been set yet.
		/// </summary>
		public int activeState =-1;
		public int isActiveDirty = -1;
		public int isItemIconDirty = -1;
		public int itemIconSelected =-1;
		public int isItemIconSelectedDirty = -1;
		public int isRawImagePropDirty = -1;
		public int isButtonPropDirty = -1;
		public int isButtonTextDirty = -1;
		public int isButtonTextIDDirty = -1;
		public float progress = -1;
		public int isProgressDirty = -1;
		public int isColorDirty = -1;
		public int isActivePoinDirty = -1;
		public float imgProgress = -1;
		public int isImgProgressDirty = -1;
		/// <summary>
		/// Same meaning as activeState: 1 for blinking, 0 for not blinking, and -1 before the first
		/// change.
		/// </summary>
		public int isBlink = -1;
		public int isBlinkDirty = -1;
		public int isInTextNumDirty = -1;
		public int isImageSpriteDirty = -1;
		public DListDataContentVO (string id)
		{
			this.compID = id;
		}
	}
}

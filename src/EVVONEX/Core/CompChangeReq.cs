/*
 * Records one pending UI change as a value so it can be applied later. Each setter stores a
 * numeric request kind in reqType and its arguments in the content field for that kind. Apply then
 * switches on reqType and makes the same-named call on a UICompInstance. Only the fields a kind
 * needs are written. The rest keep whatever earlier setters or the struct default left in them.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
	/// <summary>
	/// Holds only one change at a time. Calling a second setter on the same value replaces reqType,
	/// so only the last kind is applied, while content fields from the earlier call stay set but
	/// unused.
	/// </summary>
	public struct CompChangeReq
	{
		/// <summary>
		/// The request kind, from 1 to 28, picked by the setter. The default 0 matches no case in
		/// Apply, so a request that was never set applies nothing.
		/// </summary>
		int reqType;
		string id;
		
		/// <summary>
		/// Shared by kinds 1, 2, 3, 15 and 18. Whether it is read as a position or a scale depends
		/// only on reqType.
		/// </summary>
		Vector2 contentV2;
		Vector3 contentV3;
        Color contentv4;
		int contentInt;
        float contentFloat;
		string contentString;
		/// <summary>
		/// Shared by kinds 10, 12 and 24. The caller's array reference is stored, so changes made
		/// to that array before Apply runs are what get applied.
		/// </summary>
		int[] contentIntArray;
        float[] contentFloatArray;
		string[] contentStringArray;
		bool contentBool;

        Sprite imageSprite;

        Transform contentTrans;

		public void SetGOPos(Vector2 pos)
		{
			reqType = 1;
			contentV2 = pos;
		}

		public void SetOffsetPos(Vector2 pos)
		{
			reqType = 2;
			contentV2 = pos;
		}

		public void SetPosByID(string id, Vector2 pos)
		{
			reqType = 3;
			this.id = id;
			contentV2 = pos;
		}

        /// <summary>
        /// Kind 18 targets no single id. The params ids are kept as one array and passed on as one
        /// array.
        /// </summary>
        public void SetInstancePos(Vector2 pos, params string[] ids)
        {
            reqType = 18;

            contentV2 = pos;

            contentStringArray = ids;
        }
		
		public void SetTextByID(string id, string text)
		{
			reqType = 4;
			this.id = id;
			contentString = text;
		}

		/// <summary>
		/// Overload resolution on the second argument picks kind 5 instead of 4, so Apply later
		/// calls the int overload on the instance.
		/// </summary>
		public void SetTextByID(string id, int stringID)
		{
			reqType = 5;
			this.id = id;
			contentInt = stringID;
		}
		
		public void SetImageSpriteByID(string id, string imgPath)
		{
			reqType = 6;
			this.id = id;
			contentString = imgPath;
		}
		
		public void SetImageSpriteByID(string id, int imgID)
		{
			reqType = 7;
			this.id = id;
			contentInt = imgID;
		}

		public void SetButtonSpriteByID(string id, string imgPath)
		{
			reqType = 8;
			this.id = id;
			contentString = imgPath;
		}
		
		public void SetButtonSpriteByID(string id,int btnImgID)
		{
			reqType = 9;
			this.id = id;
			contentInt = btnImgID;
		}
		
		public void SetItemICon(string id, int[] itemProps)
		{
			reqType = 10;
			this.id = id;
			contentIntArray = itemProps;
		}

		public void SetItemIConSelected(string id, int selected)
		{
			reqType = 11;
			this.id = id;
			contentInt = selected;
		}
		
		public void SetRawImageProp(string id, int[] props)
		{
			reqType = 12;
			this.id = id;
			contentIntArray = props;
		}
		
		public void SetAngle (string id,Vector3 angle)
		{
			reqType = 13;
			this.id = id;
			contentV3 = angle;
		}

        /// <summary>
        /// Kind 14 carries no id. The stored Transform is passed to uic.SetParent as is.
        /// </summary>
        public void SetParent(Transform parent)
        {
            reqType = 14;
            contentTrans = parent;
        }
		
		public void SetScaleByID(string id,Vector2 scale)
		{
			reqType = 15;
			this.id = id;
			contentV2 = scale;
		}
		
		public void SetAlphaByID (string id, float alpha)
		{
			reqType = 16;
			this.id = id;
			contentFloat = alpha;
		}
		
		public void SetIDActive(string id,bool active)
		{
			reqType = 17;
			this.id = id;
			contentBool = active;
		}

		public void SetButtonProp(string id, float[] buttonProp)
		{
			reqType = 19;
			this.id = id;

            contentFloatArray = buttonProp;
		}

		public void SetButtonText(string id, string compContent)
		{
			reqType = 20;
			this.id = id;
			contentString = compContent;
		}
		
		public void SetButtonTextByID(string id, int contentID)
		{
			reqType = 21;
			this.id = id;
			contentInt = contentID;
		}

        public void SetProgress(string id, float progress)
        {
            reqType = 22;
            this.id = id;
            contentFloat = progress;
        }

        public void SetColor(string id, Color col)
        {
            reqType = 23;
            this.id = id;
            contentv4 = col;
        }

        public void SetPoint(string id, int[] itemProps)
        {
            reqType = 24;
            this.id = id;
            contentIntArray = itemProps;
        }

        public void SetImgProgress(string id, float progress)
        {
            reqType = 25;
            this.id = id;
            contentFloat = progress;
        }

        public void ChangeBlinkState(string id, bool isActive)
        {
            reqType = 26;
            this.id = id;
            contentBool = isActive;
        }

        public void SetInTextCharNumInLine(string id, int num)
        {
            reqType = 27;
            this.id = id;
            contentInt = num;
        }

        public void SetImageSprite(string id, Sprite sp)
        {
            reqType = 28;
            this.id = id;
            imageSprite = sp;
        }

		/// <summary>
		/// Replays the stored request on uic. For example, SetTextByID("title", 12) leaves reqType
		/// 5 and contentInt 12, so case 5 calls uic.SetTextByID("title", 12). Any reqType outside 1
		/// to 28 falls through the switch and does nothing.
		/// </summary>
		public void Apply (UICompInstance uic)
		{
			switch (reqType)
			{
				case 1:
					uic.SetGOPos (contentV2);
					break;
				case 2:
					uic.SetOffsetPos (contentV2);
					break;
				case 3:
					uic.SetPosByID (id,contentV2);
					break;
				case 4:
					uic.SetTextByID (id,contentString);
					break;
				case 5:
					uic.SetTextByID (id,contentInt);
					break;
				case 6:
					uic.SetImageSpriteByID (id,contentString);
					break;
				case 7:
					uic.SetImageSpriteByID (id,contentInt);
					break;
				case 8:
					uic.SetButtonSpriteByID (id,contentString);
					break;
				case 9:
					uic.SetButtonSpriteByID (id,contentInt);
					break;
				case 10:
					uic.SetItemICon (id, contentIntArray);
					break;
				case 11:
					uic.SetItemIConSelected (id,contentInt);
					break;
				case 12:
					uic.SetRawImageProp (id, contentIntArray);
					break;
				case 13:
					uic.SetAngle (id,contentV3);
					break;
                case 14:
                    uic.SetParent(contentTrans);
                    break;
				case 15:
					uic.SetScaleByID (id,contentV2);
					break;
				case 16:
					uic.SetAlphaByID (id,contentFloat);
					break;
				case 17:
					uic.SetIDActive (id,contentBool);
					break;
                case 18:
                    uic.SetInstancePos(contentV2,contentStringArray);
                    break;
				case 19:
					uic.SetButtonProp (id,contentFloatArray);
					break;
				case 20:
					uic.SetButtonText (id,contentString);
					break;
				case 21:
					uic.SetButtonTextByID (id,contentInt);
					break;
                case 22:
                    uic.SetProgress(id, contentFloat);
                    break;
                case 23:
                    uic.SetColor(id,contentv4);
                    break;
                case 24:
                    uic.SetPoint(id, contentIntArray);
                    break;
                case 25:
                    uic.SetImgProgress(id, contentFloat);
                    break;

                case 26:
                    uic.ChangeBlinkState(id, contentBool);
                    break;
                case 27:
                    uic.SetInTextCharNumInLine(id, contentInt);
                    break;
                case 28:
                    uic.SetImageSprite(id, imageSprite);
                    break;
			}
		}
    }
}

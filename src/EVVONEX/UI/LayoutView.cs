/*
 * A Lua-exposed UI view that loads a given number of child components through
 * UICompInstanceManager. Each load completion calls CompFinish. When the last one of a batch
 * arrives, the children are laid out in one row or column centred on this view's rect, and the
 * callback receives the finished component's name. Init must run first, because the child size and
 * spacing are read from tvo and scaled by UIRoot.screenHight.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using EVVONEX.Core;
namespace EVVONEX.UI
{
	[SLua.CustomLuaClass]
	public class LayoutView : UIComponent
	{
		/// <summary>
		/// Source data: buttonID becomes the view id, and size and padding drive child spacing.
		/// </summary>
		public LayoutVO tvo;

		/// <summary>
		/// Type, data and id are set before OnInit, and the rect is initialised from the data last.
		/// </summary>
		public void Init(LayoutVO bvo)
		{
            compType = EUICompType.LayoutView;
            tvo = bvo;
            id = bvo.buttonID;
            OnInit();
            InitRectTrans(bvo.rTransInfo);
		}

		/// <summary>
		/// The data value scaled by screen height; for example, 0.1 by 0.1 on a screen height of
		/// 1080 gives 108 by 108.
		/// </summary>
		Vector2 size
		{
			get {
				return tvo.size * UIRoot.screenHight;
			}
		}

		Vector2 space
		{
			get {
				return tvo.padding * UIRoot.screenHight;
			}
		}



        public string ViewID
        {
            get { return tvo.buttonID; }
        }

        public void AddDrawOutline()
        {
        }

        public GameObject GetGameObject()
        {
            return gameObject;
        }

        /// <summary>
        /// Does nothing while ebv is null.
        /// </summary>
        public void SetSizeDelta(Vector2 size)
        {
            if (ebv != null)
            {
                ebv.sizeDelta = size;
            }
        }

        // 界面显示
        public override void Show()
        {
            base.Show();
            // The base Show runs first, and the GameObject is activated only when isViewShow
            // allows it.
            if (isViewShow)
            {
                gameObject.SetActive(true);
            }

        }

        // 界面隐藏
        public override void Hide()
        {
            base.Hide();
            gameObject.SetActive(false);
        }

        // 界面显示（上级界面调用）
        public override void ShowView()
        {
            base.ShowView();
        }

        // 界面隐藏（上级界面调用）
        public override void HideView()
        {
            base.HideView();
        }

        public override void Destroy()
        {
            base.Destroy();
            // Children are hidden but stay in comps.
            for (int i = 0; i < comps.Count; i++)
            {
                UICompInstance comp = comps[i];
                comp.Hide();
            }
        }

        public override Vector2 GetSize()
        {
          return  base.GetSize();
        }

        /// <summary>
        /// Set by InitContent or SetCallBack and called once per finished batch.
        /// </summary>
        System.Action<string> callback;

        /// <summary>
        /// count is replaced with this call's number while comps keeps growing. CompFinish counts
        /// completions against the new count but lays out every entry in comps.
        /// </summary>
        public void InitContent(string compName , int count ,System.Action<string> callback)
        {
            this.callback = callback;
            this.count = count;
            for (int i = 0; i < count; i++)
            {
                UICompInstance comp = UICompInstanceManager.Instance.RequestRes(compName, CompFinish, true);
                comps.Add(comp);
                comp.SetParent(transform);
                comp.Show();
            }
        }

        /// <summary>
        /// Completions received in the current batch; reset to zero when it reaches count.
        /// </summary>
        int index = 0;

        int count;

        /// <summary>
        /// Same as InitContent but keeps the existing callback.
        /// </summary>
        public void InitChild(string compName , int count)
        {
            this.count = count;
            for (int i = 0; i < count; i++)
            {
                UICompInstance comp = UICompInstanceManager.Instance.RequestRes(compName, CompFinish, true);
                comps.Add(comp);
                comp.SetParent(transform);
                comp.Show();
            }
        }


        List<UICompInstance> comps = new List<UICompInstance>();

        public void SetCallBack(System.Action<string> callback)
        {
            this.callback = callback;
        }

        public void InitContentVO(DListDataContentVO[] vos )
        {
        }

        public void SetPos(Vector3 pos)
        {
            transform.position = pos;
        }

        System.Action<int> selectCallback;

        /// <summary>
        /// The Unity null check stops layout when the view was destroyed before its children
        /// finished loading.
        /// </summary>
        void CompFinish(string name , UICompInstance compInstance)
        {
            
            index += 1;
            if (count == index)
            {
                index = 0;
                //计算位置
                if (this == null)
                {
                    return;
                }
                Rect rTrans = GetRect();
               
                UICompInstance[] insts = GetComps();
                int count = insts.Length;
                // From here, the local count is the total number of children, not the batch size.
                int half = count / 2;
                Vector2 dir = new Vector2(1, 0);
                // Children run horizontally unless the child width exceeds this view's height,
                // which switches them to a column.
                if (size.x > rTrans.size.y)
                {
                    dir = new Vector2(0, 1);
                }
                // With an odd count, for example 3 (half 1), children sit at -1, 0 and +1 steps
                // from the centre. One step is the child size plus padding along the chosen axis.
                if (count % 2 == 1)
                {
                    int index = 0;
                    for (int i = - half; i <= half; i++ )
                    {
                        Vector2 center = rTrans.position + rTrans.size / 2;
                        float x = (size.x + space.x) * dir.x;
                        float y = (size.y + space.y) * dir.y;
                        Vector2 lenth = new Vector2(x, y);
                        center = center + i * lenth;
                        insts[index].SetGOPos(center);
                        index += 1;
                    }
                }
                else
                {
                    int index = 0;
                    // With an even count, zero is skipped and each index moves half a step toward
                    // the centre. For example, 4 children with a 120 step sit at -180, -60, 60 and
                    // 180.
                    for (int i = -half; i <= half; i++)
                    {
                        if (i == 0)
                            continue;
                        float x = (size.x + space.x) * dir.x;
                        float y = (size.y + space.y) * dir.y;
                        Vector2 lenth = new Vector2(x, y);
                        Vector2 center = rTrans.position + rTrans.size / 2;
                        if (i > 0)
                        {
                            center = center + (i - 0.5f) * lenth;
                        }
                        else if(i < 0)
                        {
                            center = center + (i + 0.5f) * lenth;
                        }
                        insts[index].SetGOPos(center);
                        index += 1;
                    }
                }
                if (callback != null)
                {
                    callback(name);
                }
            }
        }

        /// <summary>
        /// Returns a copy, so callers cannot change comps through it.
        /// </summary>
        public UICompInstance[] GetComps()
        {
            return comps.ToArray();
        }

        /// <summary>
        /// The added Image serves only as the mask shape, since drawing of the mask graphic is
        /// turned off.
        /// </summary>
        public void AddMask()
        {
            gameObject.AddComponent<Image>();
            Mask m = gameObject.AddComponent<Mask>();
            m.showMaskGraphic = false;
        }

        /// <summary>
        /// Moves every child to the origin.
        /// </summary>
        void SetAllPos()
        {
            Rect rTrans = GetRect();
            for (int i = 0; i < comps.Count; i++)
            {
                UICompInstance comp = comps[i];
                comp.SetGOPos(Vector2.zero);
            }
        }

 



        /// <summary>
        /// World-space rect from position, size, pivot and scale. For example, position (500,300),
        /// size (200,100), scale 1 and pivot (0.5,0.5) give a start of (400,250) and a size of 200
        /// by 100.
        /// </summary>
        public override Rect GetRect()
        {
            Vector2 trans = transform.position;
            Vector2 size = GetSize();
            Vector2 pivot = GetPivot();
            Vector2 scale = GetScale();
            Vector2 start = new Vector2(trans.x - size.x * scale.x * pivot.x, trans.y - size.y * scale.y * pivot.y);
            Vector2 end = new Vector2(trans.x + size.x * scale.x * (1 - pivot.x), trans.y + size.y * scale.y * (1 - pivot.y));
            Rect rTrans = new Rect(start.x, start.y, end.x - start.x, end.y - start.y);
            return rTrans;
        }



        /// <summary>
        /// The trigger area is a square centred on the element's 3D position with the element's
        /// rect size. Its id is buttonID followed by index, so "btn" and 2 give "btn2". It is
        /// switched on before being registered on the component.
        /// </summary>
        public void RegistButtonTrigger(UICompInstance comp, int index, string buttonID, int level, System.Action<string, Vector2> OnPress, System.Action<string, Vector2> OnMove, System.Action<string, Vector2> OnRelease)
        {
            Vector2 center = comp.Get3DPosById(buttonID);
            Rect rect = comp.GetRectByID(buttonID);
            Vector2 start = center - rect.size / 2;
            Vector2 end = center + rect.size / 2;
            UITriggerAera tigger = new UITriggerAera();
            tigger.SetSquareAera(buttonID + index, level, start, end);
            tigger.SetDelegate(OnPress, OnMove, OnRelease);
            tigger.SetActive(true);
            comp.RegistButtonTrigger(tigger);
        }
    }
}

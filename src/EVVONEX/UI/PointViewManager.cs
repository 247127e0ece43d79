/*
 * Keeps one badge view per UIComponent in a lazily created singleton. Views are grouped into lists
 * indexed by the length of the component's ID, so a lookup only scans components whose IDs have
 * the same length. Init must run first to allocate the 64 buckets, and until then every lookup
 * returns null. CreatePoint reuses or adds a view, Show and Hide forward to an existing view, and
 * Recycle destroys a view and drops it from its bucket.
 */
using UnityEngine;
using System.Collections.Generic;
using EVVONEX.Core;
using static EVVONEX.Core.CustomDebug;

namespace EVVONEX.UI
{

    /// <summary>
    /// 红点管理器
    /// </summary>
    public class PointViewManager
    {
        private static PointViewManager instance;

        private List<PointView>[] pointsArray;

        //uiComp id的最大长度
        private const int maxIDLength = 64;

        public static PointViewManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PointViewManager();
                }

                return instance;
            }
        }


        public void Init()
        {
            // Bucket i holds views whose component ID has exactly i characters, e.g. a
            // 13-character ID lands in bucket 13; each list is created on first use.
            pointsArray = new List<PointView>[maxIDLength];
        }

        //创建红点
        public void CreatePoint(UIComponent comp, int count = 0, bool needDisplay = true)
        {
            PointView pv = FindPointView(comp);

            if (pv == null)
            {
                // IDs of 64 or more characters have no bucket, so no badge is made for them.
                if (comp.ID.Length >= maxIDLength)
                {
                    return;
                }

                pv = CreateNewPointView(comp);
            }

            // Runs for both new and reused views, so calling CreatePoint again for the same
            // component refreshes its count and visibility.
            pv.OnCreate(comp, count, needDisplay);
        }

        public void Show(UIComponent comp, int count = 0)
        {
            PointView pv = FindPointView(comp);
            if (pv != null)
            {
                pv.Show(count);
            }
        }

        public void Hide(UIComponent comp)
        {
            PointView pv = FindPointView(comp);
            if (pv != null)
            {
                pv.Hide();
            }
        }

        public void Recycle(UIComponent comp)
        {
            PointView pv = FindPointView(comp);

            if (pv != null)
            {
                pv.OnDestroy();

                // Removal uses the stored IDLength because OnDestroy has already cleared the
                // view's parent.
                RemovePointViewFromList(pv);

                pv = null;
            }
        }

        //创建
        private PointView CreateNewPointView(UIComponent uiComp)
        {
            int idLenth = uiComp.ID.Length;

            List<PointView> list = pointsArray[idLenth];

            if (list == null)
            {
                list = new List<PointView>(128);
                pointsArray[idLenth] = list;
            }

            PointView pv = new PointView();
            list.Add(pv);

            return pv;
        }


        //寻找pointview
        private PointView FindPointView(UIComponent comp)
        {
            int idLenth = comp.ID.Length;

            //日,没注入就用
            if (pointsArray == null)
            {
                return null;
            }

            if (idLenth >= pointsArray.Length)
            {
                Log.Invoke("comp.ID:" + comp.ID + "长度:" + idLenth + "过长");
                return null;
            }


            List<PointView> list = pointsArray[idLenth];

            if (list == null)
            {
                return null;
            }

            for (int i = 0, imax=list.Count; i < imax; i++)
            {
                // Matching is by the view's Parent, so a view whose parent was cleared by
                // OnDestroy can't be found here.
                if (list[i].Parent == comp)
                {
                    return list[i];
                }
            }

            return null;
        }

        //将pointview从数组移除
        private void RemovePointViewFromList(PointView pv)
        {
            int idLenth = pv.IDLength;

            List<PointView> list = pointsArray[idLenth];

            if (list == null)
            {
                return;
            }

            list.Remove(pv);
        }

        //销毁
        public void Destroy()
        {
            if (pointsArray == null)
            {
                return;
            }

            // Views are destroyed and lists emptied, but the bucket array stays allocated, so the
            // manager works again without another Init.
            for (int i = 0; i < maxIDLength; i++)
            {
                List<PointView> list = pointsArray[i];

                if (list != null)
                {
                    int count = list.Count;

                    for (int j = 0; j < count; j++)
                    {
                        PointView pv = list[j];
                        pv.OnDestroy();
                    }

                    list.Clear();
                }
            }

        }




    }
}

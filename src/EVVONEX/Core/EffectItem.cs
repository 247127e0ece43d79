/*
 * Drives one effect's lifetime. Active gives the item an empty parent object and resets its clock.
 * OnProcess advances the clock each frame and, once the delay has passed, requests the effect
 * object from EffectResManager. The EffectGoLoaded callback then attaches the loaded copy under
 * the parent. Deactive returns that copy to EffectResManager and hides the parent so the item can
 * be reused, and Destroy also destroys the parent. Loading is asynchronous, so hasRunning records
 * whether the item is still live when the object arrives.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    using static CustomDebug;
    using EVVONEX.UI;

    public class EffectItem
    {
        public string effectItemName;

        public string effectName;
        private GameObject realGO;
        /// <summary>
        /// Set once the delay has elapsed, so OnProcess requests the effect object only once per
        /// activation.
        /// </summary>
        private bool reallyActive;
        public float runTime;
        public float startTime;
        public float delayTime;
        public float passTime;
        public GameObject parentGO;

        /// <summary>
        /// True from Active until Deactive or Destroy; a load that finishes while it is false is
        /// recycled instead of attached.
        /// </summary>
        private bool hasRunning;
        /// <summary>
        /// -1 means no UI depth was set; any other value makes loaded objects take this sorting
        /// order and the UI scale.
        /// </summary>
        private int sortingOrder = -1;
        public EffectItem(string name)
        {
            effectItemName = name;
            hasRunning = false;
        }

        public int ImportantLevel
        {
            get;
            set;
        }


        private void EffectGoLoaded(string name, object oj)
        {
            if (realGO != null	)
            {
                EffectResManager.Instance.RecycleEffect(effectName, realGO);
                realGO = null;
            }
            // If the parent no longer exists, the loaded object goes straight back to the pool.
            if (GO == null)
            {
                GameObject loadedGO = oj as GameObject;
                if (loadedGO != null)
                {
                    EffectResManager.Instance.RecycleEffect(effectName, loadedGO);
                }
                return;
            }
            if (oj != null)
            {
                realGO = oj as GameObject;
                // The item was deactivated while the load was pending, so Deactive returns the
                // object just stored in realGO and hides the parent.
                if (!hasRunning)
                {
                    Deactive();
                }
                else
                {
                    realGO.transform.SetParent(GO.transform);
                    realGO.transform.localPosition = Vector3.zero;
                    realGO.transform.localRotation = Quaternion.identity;
                    // SetUIFXDepth only stores the depth; it takes effect here, when the next load
                    // completes.
                    if (sortingOrder > -1)
                    {
                        SetUIFXSortingOrder();
                        SetUIFXScale();
                    }
                }
            }
        }

        //设置fx的层级
        private void SetUIFXSortingOrder()
        {
            if (realGO == null)
            {
                return;
            }
            // Every renderer found under the loaded object gets the same order, so the whole
            // effect draws at one depth.
            Renderer[] rs = realGO.GetComponentsInChildren<Renderer>();
            if (rs != null && rs.Length > 0)
            {
                for (int i = 0; i < rs.Length; i++)
                {
                    Renderer r = rs[i];
                    r.sortingOrder = sortingOrder;
                }
            }
        }

        //set ui fx 大小
        private void SetUIFXScale()
        {
            if (realGO == null)
            {
                return;
            }
            float scale = UIRoot.ScaleFactorBaseOn720;
            realGO.transform.localScale = Vector3.one * scale;
        }

        public GameObject GO
        {
            get
            {
                return parentGO;
            }
        }

        /// <summary>
        /// 更新过程
        /// </summary>
        /// <param name="deltaTime"></param>
        /// <returns></returns>
        public bool OnProcess(float deltaTime)
        {
            // Example: delayTime 0.5 and runTime 2 request the load on the first frame where
            // passTime reaches 0.5, and report done once passTime reaches 2.5.
            passTime += deltaTime;
            if (passTime >= delayTime && !reallyActive)
            {
                ReallyActiveEffect();
            }
            // runTime -1 marks an endless effect: the load still happens after the delay, but
            // OnProcess never reports it finished.
            if (runTime == -1 )
            {
                return false;
            }
            if (passTime >= delayTime + runTime)
            {
                return true;
            }
            return false;
        }

        public void Active()
        {
            passTime = 0;
            reallyActive = false;
            hasRunning = true;
            // The parent is created on the first activation only; later activations of a pooled
            // item reuse and show it. The effect object itself waits for the delay in OnProcess.
            if (GO != null)
            {
                GO.SetActive(true);
            }
            else
            {
                parentGO = new GameObject(effectItemName);
            }
        }

        /// <summary>
        /// Show and Hide toggle only the parent and leave the clock and the loaded object
        /// untouched.
        /// </summary>
        public void Show()
        {
            if (GO != null)
            {
                GO.SetActive(true);
            }
        }

        public void Hide()
        {
            if (GO != null)
            {
                GO.SetActive(false);
            }
        }

        public void SetUIFXDepth(int depth)
        {
            sortingOrder = depth;
        }
        private void ReallyActiveEffect()
        {
            reallyActive = true;
            LoadEffect();
        }

        private void LoadEffect()
        {
            ResRequest request = new ResRequest(effectName, EffectGoLoaded, false);
            EffectResManager.Instance.RequestEffect(request);
        }

        public void Deactive()
        {
            // Unlike Destroy, this keeps the parent (inactive) so a pooled item can be activated
            // again.
            if (realGO != null)
            {
                EffectResManager.Instance.RecycleEffect(effectName, realGO);
                realGO = null;
            }
            if (GO != null)
            {
                GO.SetActive(false);
            }
            reallyActive = false;
            hasRunning = false;
        }

        public void Destroy()
        {
            if (realGO != null)
            {
                EffectResManager.Instance.RecycleEffect(effectName, realGO);
                realGO = null;
            }
            if (GO != null)
            {
                GameObject.Destroy(GO);
            }
            reallyActive = false;
            hasRunning = false;
        }
    }
}

/*
 * Base for pointer input sources: Update stores the frame's UISelection where subclasses can read
 * it, then runs their CheckClick.
 */
using UnityEngine;
using EVVONEX.UI;
namespace EVVONEX.Core
{
    public abstract class AbstractInput
    {
        protected UISelection uiSelection = null;





        public abstract void Init();

        public void Update(UISelection uiSelection)
        {
            this.uiSelection = uiSelection;
            CheckClick();
        }

        public abstract void CheckClick();

        public abstract void Destroy();

    }
}

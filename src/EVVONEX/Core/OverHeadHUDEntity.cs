/*
 * Plain record that ties an actor to its overhead HUD component and that component's HUD type.
 */
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    // 头顶ui的数据
    public class OverHeadHUDEntity
    {       
        public Actor belongActor;
        public EVVONEX.UI.HUDUIComp hudUI;
        public EVVONEX.UI.EHUDType hudType;
    }
}

/*
 * An input source whose per-frame click check runs PlayerIToAController's AI step; construction,
 * Init and Destroy do nothing.
 */
namespace EVVONEX.Core
{
    using UnityEngine;
    public class AIInput:AbstractInput
    {
        public AIInput()
        {
            
        }

        public override void Init()
        {
            
        }
        public override void CheckClick()
        {
            PlayerIToAController.Instance.PlayerAIPerFrame();
        }

        public override void Destroy()
        {
            
        }
    }
}

/*
 * Empty virtual hooks that AI-controlled actor agents override for skill reset, per-frame updates
 * and destruction.
 */
namespace EVVONEX.Core
{
    /// <summary>
    /// 可以被ai控制的人的类
    /// </summary>
    public class AIAgent
    {
        public virtual void ResetSkill() { }
        public virtual void OnProcess() { }
        public virtual void OnLateProcess() { }
        public virtual void OnDestroy() { }
    }
}

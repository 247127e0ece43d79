/*
 * Singleton holding one flag about the bag. SetExpGuardValue and the HaveExpGuard setter both
 * write the same field.
 */
namespace EVVONEX.Core
{
    public class BagManager : Singleton<BagManager>
    {
        private bool haveExpGuard;  // 背包里是否有经验守护
        public override void Init()
        {
            base.Init();
        }
   
        public override void Destroy()
        {
        }

        public void SetExpGuardValue(bool isHave)
        {
            haveExpGuard = isHave;
        }

        public bool HaveExpGuard
        {
            get { return haveExpGuard; }
            set { haveExpGuard = value; }

        }
    }

}

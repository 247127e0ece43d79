namespace EVVONEX.Core
{
    /// <summary>
    /// 单例基类: one instance made on the first read of Instance.
    /// </summary>
    public class Singleton<T> where T : Singleton<T>, new()
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new T();
                }
                return instance;
            }
        }

        public virtual void Init()
        {
        }

        public virtual void Destroy()
        {
        }
    }
}

/*
 * Base class for the typed pools. It keeps a static list of every pool registered through
 * AddInstance, so Cleanup can dispose all of them and empty the list while holding a lock on that
 * list.
 */
using System.Collections.Generic;

namespace CustomDataStruct
{
    internal abstract class ObjPoolBase : System.IDisposable
    {
        protected static List<ObjPoolBase> instanceList = new List<ObjPoolBase>();

        public abstract void Release(object obj);

        public abstract void Dispose();

        protected ObjPoolBase(){}

        /// <summary>
        /// This method takes no lock of its own. ObjPool&lt;T&gt;.Get calls it while already
        /// holding the instanceList lock.
        /// </summary>
        protected static void AddInstance(ObjPoolBase instance)
        {
            instanceList.Add(instance);
        }

        public static void Cleanup()
        {
            lock (instanceList)
            {
                for (int i = 0; i < instanceList.Count; ++i)
                {
                    instanceList[i].Dispose();
                }
                instanceList.Clear();
            }
        }
    }
}

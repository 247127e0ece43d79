/*
 * A pool of reusable objects for each type T. Get creates the shared pool for T on first use and
 * registers it so the base class's Cleanup can reach it. It then hands out a queued object or a
 * new one. Release queues objects until 1000 are held and drops any beyond that.
 */
using System.Collections.Generic;

namespace CustomDataStruct
{
    internal sealed class ObjPool<T> : ObjPoolBase where T : class, IRelease
    {
        public static ObjPool<T> instance;

        private const int POOL_SIZE_LIMIT = 1000;

        private Queue<T> pool = new Queue<T>(32);

        public ObjPool(){}

        public static T Get()
        {
            lock (instanceList)
            {
                if (instance == null)
                {
                    AddInstance(instance = new ObjPool<T>());
                }
            }

            lock (instance.pool)
            {
                // An empty pool does not wait for a returned object. It falls back to
                // Activator.CreateInstance, which needs T to have a public parameterless
                // constructor.
                return instance.pool.Count > 0 ? instance.pool.Dequeue() : System.Activator.CreateInstance<T>();
            }
        }

        public override void Release(object obj)
        {
            lock (instance.pool)
            {
                if (pool.Count < POOL_SIZE_LIMIT)
                {
                    var tobj = obj as T;
                    instance.pool.Enqueue(tobj);
                }
            }
        }

        public override void Dispose()
        {
        }
    }
}

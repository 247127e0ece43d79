/*
 * Wraps a Queue<T> so enqueue and dequeue from different threads take the same lock. Count reads
 * without the lock, and Dequeue on an empty queue throws.
 */
using System.Collections.Generic;

namespace EVVONEX.Net
{
	public class MessageQueues<T>
	{
		private object locker = new object();

		private Queue<T> queue = new Queue<T>();

		public int Count
		{
			get
			{
				return this.queue.Count;
			}
		}

		public void Enqueue(T t)
		{
			lock (this.locker)
			{
				this.queue.Enqueue(t);
			}
		}

		public T Dequeue()
		{
			T result;
			lock (this.locker)
			{
				result = this.queue.Dequeue();
			}
			return result;
		}
	}
}

using System;
using System.Collections.Generic;

namespace CusProtobuf
{
	/// <summary>
	/// A pool of message objects by type. The Dealers reset a message and hand it back here;
	/// TryGetInstance gives a recycled one when there is one, or a new one.
	/// </summary>
	public class ClassLibrary
	{
		// Per type at most this many objects wait; the rest are left to the GC.
		private const int MaxPerType = 256;
		private static readonly Dictionary<Type, Stack<object>> pool = new Dictionary<Type, Stack<object>>();

		public static object TryGetInstance(Type type)
		{
			if (type == null)
			{
				return null;
			}
			lock (pool)
			{
				Stack<object> stack;
				if (pool.TryGetValue(type, out stack) && stack.Count > 0)
				{
					return stack.Pop();
				}
			}
			return Activator.CreateInstance(type);
		}

		public static void RecycleInstance(object obj)
		{
			if (obj == null)
			{
				return;
			}
			Type type = obj.GetType();
			lock (pool)
			{
				Stack<object> stack;
				if (!pool.TryGetValue(type, out stack))
				{
					stack = new Stack<object>();
					pool.Add(type, stack);
				}
				// The same object twice would be handed out to two owners.
				if (stack.Count < MaxPerType && !stack.Contains(obj))
				{
					stack.Push(obj);
				}
			}
		}
	}
}

/*
 * Holds the handlers for one block of 128 protocol codes, one multicast delegate per slot, indexed
 * by the code's offset within the block. Registering adds to a slot's delegate and removing
 * subtracts from it. Invoking passes the full protocol code along with the bytes.
 */
using CusProtobuf;
using System;

namespace EVVONEX.Net
{
	public class NetworkEventContainer
	{
		private const float devNum = 128f;

		private Action<int, byte[]>[] dicEventHandler;

		private int typeIndex;

		public NetworkEventContainer(int typeIndex)
		{
			this.typeIndex = typeIndex;
			this.dicEventHandler = new Action<int, byte[]>[128];
		}

		public void RegisterEventHandler(int code, int index, Action<int, byte[]> handler)
		{
			if (this.dicEventHandler == null)
			{
				return;
			}
			Action<int, byte[]> action = this.dicEventHandler[index];
			if (action == null)
			{
				action = handler;
			}
			else
			{
				action += handler;
			}
			this.dicEventHandler[index] = action;
		}

		public void RemoveEventHandler(int code, int index, Action<int, byte[]> handler)
		{
			if (this.dicEventHandler == null)
			{
				return;
			}
			Action<int, byte[]> action = this.dicEventHandler[index];
			if (action != null)
			{
				action -= handler;
				this.dicEventHandler[index] = action;
			}
		}

		public void InvokeCallBack(EProtocol proto, int index, byte[] byteArray)
		{
			if (this.dicEventHandler == null)
			{
				return;
			}
			int code = (int)proto;
			Action<int, byte[]> action = this.dicEventHandler[index];
			if (action != null)
			{
				action(code, byteArray);
			}
		}

		public void OnDestroy()
		{
			// After this, register, remove and invoke all return early, so the container no longer
			// dispatches anything.
			this.dicEventHandler = null;
		}
	}
}

/*
 * Routes incoming protocol messages to handlers through a two-level table. A protocol code picks
 * one of 128 lazily created containers by code / 128, and the remainder picks a handler slot
 * inside it. Init must run before any registration, since every method returns early while the
 * array is null. Running Init again destroys the existing containers and drops their handlers.
 */
using CusProtobuf;
using System;
using UnityEngine;

namespace EVVONEX.Net
{
	public class NetworkEventManager
	{
		protected static NetworkEventManager instance;

		protected NetworkEventContainer[] eventContainerArray;

		public static NetworkEventManager Instance
		{
			get
			{
				if (NetworkEventManager.instance == null)
				{
					// Created on first access with no container array, so Init must follow before
					// handlers can register.
					NetworkEventManager.instance = new NetworkEventManager();
				}
				return NetworkEventManager.instance;
			}
		}

		public void Init()
		{
			if (this.eventContainerArray != null)
			{
				for (int i = 0; i < this.eventContainerArray.Length; i++)
				{
					NetworkEventContainer networkEventContainer = this.eventContainerArray[i];
					if (networkEventContainer != null)
					{
						networkEventContainer.OnDestroy();
					}
				}
			}
			// 128 containers of 128 slots each cover codes 0 through 16383.
			this.eventContainerArray = new NetworkEventContainer[128];
		}

		public void RegisterEventHandler(EProtocol proto, Action<int, byte[]> handler)
		{
			int code = (int)proto;
			this.RegisterEventHandler(code, handler);
		}

		public void RegisterEventHandler(int code, Action<int, byte[]> handler)
		{
			if (this.eventContainerArray == null)
			{
				return;
			}
			int containerIndex = this.ProtoIDToContainerIndex(code);
			NetworkEventContainer networkEventContainer = this.eventContainerArray[containerIndex];
			if (networkEventContainer == null)
			{
				// A container appears only on first registration to its block; remove and invoke
				// on a block never registered simply return.
				networkEventContainer = new NetworkEventContainer(containerIndex);
				this.eventContainerArray[containerIndex] = networkEventContainer;
			}
			int index = this.IndexToSubIndex(code, containerIndex);
			networkEventContainer.RegisterEventHandler(code, index, handler);
		}

		public void RemoveEventHandler(EProtocol proto, Action<int, byte[]> handler)
		{
			int code = (int)proto;
			this.RemoveEventHandler(code, handler);
		}

		public void RemoveEventHandler(int code, Action<int, byte[]> handler)
		{
			if (this.eventContainerArray == null)
			{
				return;
			}
			int containerIndex = this.ProtoIDToContainerIndex(code);
			NetworkEventContainer networkEventContainer = this.eventContainerArray[containerIndex];
			if (networkEventContainer == null)
			{
				return;
			}
			int index = this.IndexToSubIndex(code, containerIndex);
			networkEventContainer.RemoveEventHandler(code, index, handler);
		}

		public void InvokeCallBack(EProtocol proto, byte[] byteArray)
		{
			if (this.eventContainerArray == null)
			{
				return;
			}
			int code = (int)proto;
			int containerIndex = this.ProtoIDToContainerIndex(code);
			NetworkEventContainer networkEventContainer = this.eventContainerArray[containerIndex];
			if (networkEventContainer == null)
			{
				return;
			}
			int index = this.IndexToSubIndex(code, containerIndex);
			networkEventContainer.InvokeCallBack(proto, index, byteArray);
		}

		private int ProtoIDToContainerIndex(int protoID)
		{
			// Example: code 300 gives 300 / 128 = 2.34, floored to container 2, and
			// IndexToSubIndex then yields 300 - 256 = 44.
			int result = Mathf.FloorToInt(protoID / 128f);
			return result;
		}

		private int IndexToSubIndex(int protoID, int orgIndex)
		{
			int result = protoID - 128 * orgIndex;
			return result;
		}
	}
}

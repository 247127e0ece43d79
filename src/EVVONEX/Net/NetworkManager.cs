/*
 * Manages the server connection. Connect opens the pipeline and, on success, starts a fresh
 * heartbeat and the offline check. Update pumps the pipeline and the heartbeat each frame, and a
 * heartbeat timeout asks NetworkStateManager to reconnect. Reconnect always tears down first,
 * proceeds only when the reconnect flag is set, and restarts the heartbeat on success. Outgoing
 * packages are stamped with a wrapping 16-bit message id.
 */
using EVVONEX.Core;
using CusProtobuf;
using System;
using UnityEngine;

namespace EVVONEX.Net
{
	public class NetworkManager
	{
		private static NetworkManager _instance;

		private NetworkPipeline connect;

		private Action<bool> onGetReconnectResult;

		private HeartBeat heartBeat;

		private bool needReconnect;

		private ushort currentMessageId;

		public static NetworkManager Instance
		{
			get
			{
				if (NetworkManager._instance == null)
				{
					NetworkManager._instance = new NetworkManager();
				}
				return NetworkManager._instance;
			}
		}

		public string DomainNameOrIP
		{
			get;
			set;
		}

		public int Port
		{
			get;
			set;
		}

		public bool IsIp
		{
			get;
			set;
		}

		public bool IsConnect
		{
			get
			{
				if (this.connect.IsConnect)
				{
					return true;
				}
				return false;
			}
		}

		public NetworkManager()
		{
			if (this.connect == null)
			{
				this.connect = new NetworkPipeline();
			}
		}

		public bool Connect(string domainNameOrIP, int serverPort, bool isIp)
		{
			bool connected = false;
			this.DomainNameOrIP = domainNameOrIP;
			this.Port = serverPort;
			this.IsIp = isIp;
			// An open connection returns true without reconnecting, even though the address, port
			// and IsIp above are already overwritten.
			if (this.connect.IsConnect)
			{
				CustomDebug.Log("socket已连接,请先断开socket");
				return true;
			}
			connected = this.connect.Connect(domainNameOrIP, serverPort, isIp);
			if (connected)
			{
				this.StartHeartBeat();
			}
			if (connected)
			{
				NetworkStateManager.Instance.StartCheckIsNetWorkOffline();
			}
			return connected;
		}

		public void StartHeartBeat()
		{
			// Stopping the old instance unregisters its response handler before the new one
			// registers, so only one heartbeat receives responses.
			if (this.heartBeat != null)
			{
				this.heartBeat.Stop();
				this.heartBeat = null;
			}
			this.heartBeat = new HeartBeat(new TimeOutCallBack(this.HeartBeatTimeout));
			this.heartBeat.Start();
		}

		public void SetNeedReconnectState(bool needReconnect)
		{
			this.needReconnect = needReconnect;
		}

		public void Reconnect(Action<bool> onGetReconnectResult)
		{
			// Disconnect runs even when no reconnect follows, so a cleared flag leaves the client
			// disconnected.
			this.Disconnect();
			if (!this.needReconnect)
			{
				return;
			}
			this.onGetReconnectResult = onGetReconnectResult;
			if (this.connect != null)
			{
				this.connect.Reconnect(new Action<bool>(this.OnGetReconnectResult));
			}
		}

		private void OnGetReconnectResult(bool result)
		{
			if (result)
			{
				if (this.connect != null)
				{
					this.connect.IsConnect = true;
				}
				this.StartHeartBeat();
				NetworkStateManager.Instance.StartCheckIsNetWorkOffline();
			}
			if (this.onGetReconnectResult != null)
			{
				this.onGetReconnectResult(result);
			}
		}

		public void Disconnect()
		{
			CustomDebug.Log("主动断开连接");
			if (this.heartBeat != null)
			{
				this.heartBeat.Stop();
				this.heartBeat = null;
			}
			if (this.connect != null)
			{
				this.connect.Close();
			}
			NetworkStateManager.Instance.StopCheckIsNetWorkOffline();
		}

		private ushort GetCurrentMessageID()
		{
			// Returns the current id and then advances it: ids run 0, 1, … 65535, then wrap back
			// to 0.
			ushort result = this.currentMessageId;
			if (this.currentMessageId == 65535)
			{
				this.currentMessageId = 0;
			}
			else
			{
				this.currentMessageId += 1;
			}
			return result;
		}

		public void SendMessageToServer(PackageForSend package)
		{
			// Packages sent while disconnected are dropped without using up a message id.
			if (!this.IsConnect)
			{
				return;
			}
			package.SetIndex(this.GetCurrentMessageID());
			this.connect.SendPackage(package);
		}

		public void SendMessageToVirtualServer(PackageForSend package)
		{
		}

		public void Update()
		{
			if (this.connect != null)
			{
				this.connect.OnProcess();
			}
			if (this.heartBeat != null)
			{
				this.heartBeat.OnProcess();
			}
		}

		public void OnApplicationQuit()
		{
			this.Disconnect();
		}

		private void HeartBeatTimeout()
		{
			// After Disconnect the heartbeat is null, so a timeout arriving then does not start a
			// reconnect.
			if (this.heartBeat == null)
			{
				return;
			}
			NetworkStateManager.Instance.TryReconnect();
		}
	}
}

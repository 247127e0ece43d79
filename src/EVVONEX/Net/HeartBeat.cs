/*
 * Keeps a liveness check on the server connection, driven by OnProcess every frame. Start
 * registers for responses and arms a reset. A timestamped request goes out every 4 seconds, and
 * each response turns the round trip into pingValue and arms another reset. That reset restarts
 * the wait clock and publishes the ping. Once more than 16 seconds pass since the last reset,
 * OnTimeOut fires in place of a send.
 */
using EVVONEX.Core;
using CusProtobuf;
using System;
using UnityEngine;

namespace EVVONEX.Net
{
	public class HeartBeat
	{
		private int timeout;

		private const int interval = 4;

		private const int tryTime = 4;

		private float lastUpdateTime;

		private float lastwaitTimeResetTime;

		private float waitTime;

		private bool shouldResetData;

		private int pingValue;

		public TimeOutCallBack OnTimeOut;

		public HeartBeat(TimeOutCallBack delegateTimeOut)
		{
			this.OnTimeOut = delegateTimeOut;
			this.shouldResetData = false;
		}

		private void ResetTimeout()
		{
			this.timeout = 0;
			this.waitTime = 0f;
			this.lastwaitTimeResetTime = Time.time;
			NetworkStateManager.Instance.pingValue = this.pingValue;
			NotificationManager.Instance.PostNotification(ENotificationInfo.NetworkStrengthState, this.pingValue);
		}

		public void Start()
		{
			NetworkEventManager.Instance.RegisterEventHandler(EProtocol.HeartbeatRsp, new Action<int, byte[]>(this.OnGetHeartBeatRsp));
			this.shouldResetData = true;
			this.lastUpdateTime = 0f;
		}

		public void Stop()
		{
			NetworkEventManager.Instance.RemoveEventHandler(EProtocol.HeartbeatRsp, new Action<int, byte[]>(this.OnGetHeartBeatRsp));
		}

		public void OnProcess()
		{
			if (this.shouldResetData)
			{
				this.ResetTimeout();
				this.shouldResetData = false;
			}
			if (Time.time - this.lastUpdateTime >= 4f)
			{
				this.SendHeartBeat();
			}
		}

		private void SendHeartBeat()
		{
			this.waitTime = Time.time - this.lastwaitTimeResetTime;
			// Example: with the last reset at 10s, the first send attempt after 26s calls
			// OnTimeOut. lastUpdateTime is not advanced on that path, so later frames keep calling
			// OnTimeOut until a reset or Stop.
			if (this.waitTime > 16f)
			{
				if (this.OnTimeOut != null)
				{
					this.OnTimeOut();
				}
				return;
			}
			byte[] content = ProtobufTool.PSerialize<HeartbeatReq>(new HeartbeatReq
			{
				timestamp = (ulong)Help.GetCurrentTimeStamp()
			});
			PackageForSend package = new PackageForSend(EProtocol.HeartbeatReq, content);
			NetworkManager.Instance.SendMessageToServer(package);
			this.lastUpdateTime = Time.time;
		}

		private void ReceiveHeartBeat()
		{
			this.timeout = 0;
			this.waitTime = 0f;
			// The actual reset is deferred to the next OnProcess through this flag rather than
			// done inside the response handler.
			this.shouldResetData = true;
		}

		private void OnGetHeartBeatRsp(int protoID, byte[] content)
		{
			HeartbeatRsp heartbeatRsp = ProtobufTool.PDeserialize<HeartbeatRsp>(content);
			ulong timestamp = heartbeatRsp.timestamp;
			ulong currentTime = (ulong)Help.GetCurrentTimeStamp();
			ulong delay = currentTime - timestamp;
			this.pingValue = (int)delay;
			this.ReceiveHeartBeat();
		}
	}
}

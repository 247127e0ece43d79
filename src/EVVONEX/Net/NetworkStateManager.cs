using EVVONEX.Core;
using UnityEngine;

namespace EVVONEX.Net
{
	/// <summary>
	/// Watches the device's network and the game server link. While the offline check runs (from
	/// a connect until a disconnect), a link the pipeline lost is taken as offline and
	/// TryReconnect is called; a reconnect that fails is tried again every few seconds, a few
	/// times. pingValue is the last heartbeat round trip in milliseconds.
	/// </summary>
	public class NetworkStateManager
	{
		private static NetworkStateManager instance;

		private const float retryInterval = 2f;

		private const int maxRetry = 10;

		public int pingValue;

		private ENetworkStateCheckType checkType;

		private int retryCount;

		// Time.time of the next try, below 0 while none is due.
		private float nextRetryTime = -1f;

		public static NetworkStateManager Instance
		{
			get
			{
				if (NetworkStateManager.instance == null)
				{
					NetworkStateManager.instance = new NetworkStateManager();
				}
				return NetworkStateManager.instance;
			}
		}

		public void Init()
		{
			this.checkType = ENetworkStateCheckType.None;
			this.pingValue = 0;
			this.retryCount = 0;
			this.nextRetryTime = -1f;
		}

		public void Update()
		{
			if (this.checkType == ENetworkStateCheckType.IsOffLine && !NetworkManager.Instance.IsConnect)
			{
				CustomDebug.LogWarning("NetworkStateManager: offline, reconnecting");
				this.retryCount = 0;
				this.TryReconnect();
			}
			else if (this.nextRetryTime >= 0f && Time.time >= this.nextRetryTime)
			{
				this.TryReconnect();
			}
		}

		public void Destroy()
		{
			this.checkType = ENetworkStateCheckType.None;
			this.nextRetryTime = -1f;
		}

		public void StartCheckIsNetWorkOffline()
		{
			this.checkType = ENetworkStateCheckType.IsOffLine;
		}

		public void StopCheckIsNetWorkOffline()
		{
			this.checkType = ENetworkStateCheckType.None;
		}

		/// <summary>
		/// Reconnects through NetworkManager, which first disconnects and then connects again only
		/// while reconnecting is wanted (SetNeedReconnectState).
		/// </summary>
		public void TryReconnect()
		{
			this.nextRetryTime = -1f;
			NetworkManager.Instance.Reconnect(this.OnReconnectResult);
		}

		private void OnReconnectResult(bool result)
		{
			if (result)
			{
				this.retryCount = 0;
				return;
			}
			this.retryCount++;
			if (this.retryCount < maxRetry)
			{
				this.nextRetryTime = Time.time + retryInterval;
			}
			else
			{
				CustomDebug.LogError("NetworkStateManager: reconnect failed " + maxRetry + " times");
			}
		}

		public bool IsNetworkAvailable()
		{
			return Application.internetReachability != NetworkReachability.NotReachable;
		}

		public bool IsNetworkWifi()
		{
			return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
		}
	}
}

using EVVONEX.Core;
using CusProtobuf;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace EVVONEX.Net
{
	/// <summary>
	/// The TCP link to the game server. Both directions carry the same frames, one package or one
	/// part of a package each, all numbers big-endian:
	///
	///   offset  size  field
	///   0       4     partLength  body bytes in this frame, 0 to MaxPartLength
	///   4       2     code        the EProtocol id
	///   6       2     index       the send index (NetworkManager's counter; the server answers a
	///                             request with its index and sends pushes with 0)
	///   8       2     partCount   how many frames the body is split into, at least 1
	///   10      2     partIndex   this frame's part, 1 to partCount
	///   12      partLength        the bytes of this part of the protobuf body
	///
	/// A body longer than MaxPartLength goes in parts, in order and back to back, so that each
	/// frame fits the 64 KiB receive buffer; BodyBufCombiner joins them again. An empty body is
	/// one frame with partLength 0.
	/// Connect is synchronous. Reconnect connects in the background and reports on the main
	/// thread, in OnProcess, which also hands each received package to
	/// NetworkEventManager.InvokeCallBack and notices a link the server closed.
	/// The setting GAME_SERVER (host:port), when set, is where every connect goes, whatever
	/// address the caller passes.
	/// </summary>
	public class NetworkPipeline
	{
		public const int HeaderSize = 12;

		public const int MaxPartLength = BufferObj.bufferSize - HeaderSize;

		private const int ConnectTimeout = 5000;

		// Codes beyond the dispatch table's 128 x 128 slots are dropped.
		private const int MaxCode = 16383;

		private Socket socket;

		private int generation;

		private readonly object locker = new object();

		private MessageQueues<KeyValuePair<EProtocol, byte[]>> receiveQueue = new MessageQueues<KeyValuePair<EProtocol, byte[]>>();

		private MessageQueues<bool> reconnectResults = new MessageQueues<bool>();

		private Action<bool> onReconnectResult;

		private volatile bool lost;

		private string host;

		private int port;

		private bool isIp;

		public bool IsConnect
		{
			get;
			set;
		}

		public bool Connect(string hostOrIp, int serverPort, bool isIp)
		{
			this.host = hostOrIp;
			this.port = serverPort;
			this.isIp = isIp;
			Socket s = this.OpenSocket();
			if (s == null)
			{
				return false;
			}
			this.StartReceive(s);
			this.IsConnect = true;
			return true;
		}

		/// <summary>
		/// Connects again to the last address, off the main thread; onResult gets the outcome in a
		/// later OnProcess. A reconnect already under way is replaced.
		/// </summary>
		public void Reconnect(Action<bool> onResult)
		{
			this.onReconnectResult = onResult;
			int gen;
			lock (this.locker)
			{
				gen = this.generation;
			}
			ThreadPool.QueueUserWorkItem(delegate(object state)
			{
				Socket s = this.OpenSocket();
				lock (this.locker)
				{
					// Closed or reconnected meanwhile: this attempt no longer counts.
					if (gen != this.generation)
					{
						if (s != null)
						{
							s.Close();
						}
						return;
					}
					if (s != null)
					{
						this.StartReceive(s);
					}
					this.reconnectResults.Enqueue(s != null);
				}
			});
		}

		/// <summary>
		/// Closes the socket and drops what was received but not yet handed on, and any reconnect
		/// under way. The address is kept for Reconnect.
		/// </summary>
		public void Close()
		{
			lock (this.locker)
			{
				this.generation++;
				this.CloseSocket();
				this.receiveQueue = new MessageQueues<KeyValuePair<EProtocol, byte[]>>();
				// A reconnect that finished before this close no longer reports.
				this.reconnectResults = new MessageQueues<bool>();
				this.lost = false;
			}
			this.IsConnect = false;
		}

		public void SendPackage(PackageForSend package)
		{
			Socket s = this.socket;
			if (s == null || package == null)
			{
				return;
			}
			byte[] body = package.body ?? new byte[0];
			int partCount = body.Length == 0 ? 1 : (body.Length + MaxPartLength - 1) / MaxPartLength;
			if (partCount > ushort.MaxValue || package.code < 0 || package.code > MaxCode)
			{
				CustomDebug.LogError("NetworkPipeline: package " + package.code + " of " + body.Length + " bytes cannot be framed");
				return;
			}
			byte[] frames = new byte[body.Length + partCount * HeaderSize];
			int offset = 0;
			for (int part = 1; part <= partCount; part++)
			{
				int start = (part - 1) * MaxPartLength;
				int length = Math.Min(MaxPartLength, body.Length - start);
				WriteHeader(frames, offset, length, package.code, package.index, partCount, part);
				Buffer.BlockCopy(body, start, frames, offset + HeaderSize, length);
				offset += HeaderSize + length;
			}
			try
			{
				lock (s)
				{
					s.Send(frames, 0, frames.Length, SocketFlags.None);
				}
			}
			catch (Exception e)
			{
				CustomDebug.LogError("NetworkPipeline: send failed: " + e.Message);
				this.lost = true;
			}
		}

		/// <summary>
		/// Once a frame, on the main thread: reconnect results first, then the received packages
		/// in order, then a link lost since the last frame.
		/// </summary>
		public void OnProcess()
		{
			while (this.reconnectResults.Count > 0)
			{
				bool ok = this.reconnectResults.Dequeue();
				Action<bool> cb = this.onReconnectResult;
				this.onReconnectResult = null;
				if (ok)
				{
					this.IsConnect = true;
				}
				if (cb != null)
				{
					cb(ok);
				}
			}
			MessageQueues<KeyValuePair<EProtocol, byte[]>> queue = this.receiveQueue;
			while (queue.Count > 0)
			{
				KeyValuePair<EProtocol, byte[]> msg = queue.Dequeue();
				try
				{
					NetworkEventManager.Instance.InvokeCallBack(msg.Key, msg.Value);
				}
				catch (Exception e)
				{
					CustomDebug.LogError("NetworkPipeline: handler of " + msg.Key + " failed: " + e);
				}
				// A handler that closed the link ends the dispatch of what came before it.
				if (queue != this.receiveQueue)
				{
					return;
				}
			}
			if (this.lost)
			{
				CustomDebug.LogWarning("NetworkPipeline: the server closed the link");
				lock (this.locker)
				{
					this.generation++;
					this.CloseSocket();
					this.lost = false;
				}
				this.IsConnect = false;
			}
		}

		private Socket OpenSocket()
		{
			string h = this.host;
			int p = this.port;
			string setting = Environment.GetEnvironmentVariable("GAME_SERVER");
			if (!string.IsNullOrEmpty(setting))
			{
				int colon = setting.LastIndexOf(':');
				if (colon > 0)
				{
					h = setting.Substring(0, colon);
					int.TryParse(setting.Substring(colon + 1), out p);
				}
				else
				{
					h = setting;
				}
			}
			Socket s = null;
			try
			{
				IPAddress address;
				if (!IPAddress.TryParse(h, out address))
				{
					address = Dns.GetHostAddresses(h)[0];
				}
				s = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
				s.NoDelay = true;
				IAsyncResult ar = s.BeginConnect(new IPEndPoint(address, p), null, null);
				if (!ar.AsyncWaitHandle.WaitOne(ConnectTimeout) || !s.Connected)
				{
					s.Close();
					CustomDebug.LogWarning("NetworkPipeline: connect to " + h + ":" + p + " timed out");
					return null;
				}
				s.EndConnect(ar);
				return s;
			}
			catch (Exception e)
			{
				if (s != null)
				{
					s.Close();
				}
				CustomDebug.LogWarning("NetworkPipeline: connect to " + h + ":" + p + " failed: " + e.Message);
				return null;
			}
		}

		private void StartReceive(Socket s)
		{
			int gen;
			lock (this.locker)
			{
				this.CloseSocket();
				this.socket = s;
				gen = this.generation;
			}
			Thread thread = new Thread(delegate()
			{
				this.ReceiveLoop(s, gen);
			});
			thread.IsBackground = true;
			thread.Name = "NetworkPipeline";
			thread.Start();
		}

		private void CloseSocket()
		{
			if (this.socket == null)
			{
				return;
			}
			try
			{
				this.socket.Shutdown(SocketShutdown.Both);
			}
			catch (Exception)
			{
			}
			this.socket.Close();
			this.socket = null;
		}

		/// <summary>
		/// Reads frames off the socket until it closes. The bytes of a read go after what was
		/// left of the last one; each whole frame is taken out, and the rest moves to the front.
		/// </summary>
		private void ReceiveLoop(Socket s, int gen)
		{
			BufferObj bufferObj = new BufferObj();
			byte[] pending = new byte[BufferObj.bufferSize * 2];
			int pendingCount = 0;
			BodyBufCombiner combiner = default(BodyBufCombiner);
			int combineCode = -1;
			int nextPart = 1;
			MessageReceive onReceive = delegate(EProtocol protoID, byte[] info)
			{
				lock (this.locker)
				{
					if (gen == this.generation)
					{
						this.receiveQueue.Enqueue(new KeyValuePair<EProtocol, byte[]>(protoID, info));
					}
				}
			};
			try
			{
				while (true)
				{
					int n = s.Receive(bufferObj.buffer, 0, BufferObj.bufferSize, SocketFlags.None);
					if (n <= 0)
					{
						break;
					}
					Buffer.BlockCopy(bufferObj.buffer, 0, pending, pendingCount, n);
					pendingCount += n;
					int start = 0;
					while (pendingCount - start >= HeaderSize)
					{
						int partLength = (pending[start] << 24) | (pending[start + 1] << 16) | (pending[start + 2] << 8) | pending[start + 3];
						int code = ReadUShort(pending, start + 4);
						int partCount = ReadUShort(pending, start + 8);
						int partIndex = ReadUShort(pending, start + 10);
						if (partLength < 0 || partLength > MaxPartLength || partCount < 1 || partIndex < 1 || partIndex > partCount
							|| (partIndex > 1 && (partIndex != nextPart || code != combineCode)))
						{
							throw new InvalidOperationException("bad frame: code " + code + ", part " + partIndex + "/" + partCount + ", " + partLength + " bytes");
						}
						if (pendingCount - start < HeaderSize + partLength)
						{
							break;
						}
						if (partIndex == 1)
						{
							combiner = new BodyBufCombiner(partLength, partCount);
							combineCode = code;
						}
						else
						{
							combiner.Add(partLength, partIndex);
						}
						combiner.WriteBytes(pending, start + HeaderSize, partLength, 0);
						nextPart = partIndex + 1;
						start += HeaderSize + partLength;
						if (combiner.IsAllPkgsComplete())
						{
							nextPart = 1;
							combineCode = -1;
							if (code <= MaxCode)
							{
								onReceive((EProtocol)code, combiner.OutputData);
							}
						}
					}
					if (start > 0)
					{
						Buffer.BlockCopy(pending, start, pending, 0, pendingCount - start);
						pendingCount -= start;
					}
				}
			}
			catch (Exception e)
			{
				if (gen == this.generation)
				{
					CustomDebug.LogWarning("NetworkPipeline: receive stopped: " + e.Message);
				}
			}
			lock (this.locker)
			{
				if (gen == this.generation)
				{
					this.lost = true;
				}
			}
		}

		private static int ReadUShort(byte[] data, int offset)
		{
			return (data[offset] << 8) | data[offset + 1];
		}

		private static void WriteHeader(byte[] data, int offset, int partLength, int code, ushort index, int partCount, int partIndex)
		{
			data[offset] = (byte)(partLength >> 24);
			data[offset + 1] = (byte)(partLength >> 16);
			data[offset + 2] = (byte)(partLength >> 8);
			data[offset + 3] = (byte)partLength;
			data[offset + 4] = (byte)(code >> 8);
			data[offset + 5] = (byte)code;
			data[offset + 6] = (byte)(index >> 8);
			data[offset + 7] = (byte)index;
			data[offset + 8] = (byte)(partCount >> 8);
			data[offset + 9] = (byte)partCount;
			data[offset + 10] = (byte)(partIndex >> 8);
			data[offset + 11] = (byte)partIndex;
		}
	}
}

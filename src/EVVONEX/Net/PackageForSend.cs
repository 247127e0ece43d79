using CusProtobuf;

namespace EVVONEX.Net
{
	/// <summary>
	/// One request on its way to the server: the protocol code, the send index NetworkManager
	/// gives it, and the encoded body (null or empty when the message has no fields).
	/// </summary>
	public class PackageForSend
	{
		public int code;

		public ushort index;

		public byte[] body;

		public PackageForSend(EProtocol proto, byte[] body) : this((int)proto, body)
		{
		}

		public PackageForSend(int code, byte[] body)
		{
			this.code = code;
			this.body = body ?? new byte[0];
		}

		public void SetIndex(ushort index)
		{
			this.index = index;
		}
	}
}

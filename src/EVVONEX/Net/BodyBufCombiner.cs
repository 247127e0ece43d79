/*
 * Assembles a message body that arrives in chunks. Each chunk gets its own buffer, and bytes are
 * copied into it at given offsets. When a chunk's last byte lands, that chunk is appended to the
 * accumulated output. The first chunk's buffer is the output array itself, so a one-chunk body
 * needs no copy. Being a struct, calls on a copy leave the original's index and buffer references
 * unchanged.
 */
namespace EVVONEX.Net
{
	public struct BodyBufCombiner
	{
		private int maxCount;

		private int currentIndex;

		private byte[] bodyBuffer;

		private byte[] outputBuffer;

		public byte[] OutputData
		{
			get
			{
				return this.outputBuffer;
			}
		}

		public BodyBufCombiner(int buffLength, int mc)
		{
			this.maxCount = mc;
			this.currentIndex = 1;
			this.bodyBuffer = new byte[buffLength];
			this.outputBuffer = this.bodyBuffer;
		}

		public void Add(int buffLength, int index)
		{
			this.currentIndex = index;
			this.bodyBuffer = new byte[buffLength];
		}

		public void WriteBytes(byte[] data, int start, int lengthLimited, int offset)
		{
			for (int i = 0; i < lengthLimited; i++)
			{
				this.bodyBuffer[offset + i] = data[start + i];
				if (offset + i == this.bodyBuffer.Length - 1)
				{
					// The append fires only when a write reaches the buffer's final index.
					// Example: a 10-byte first chunk returns itself unchanged, and a following
					// 6-byte chunk then grows the output to 16 bytes.
					this.outputBuffer = this.CombineOldAndBodyBuffer(this.outputBuffer, this.bodyBuffer);
					break;
				}
			}
		}

		public bool IsAllPkgsComplete()
		{
			if (this.currentIndex == this.maxCount)
			{
				return true;
			}
			return false;
		}

		private byte[] CombineOldAndBodyBuffer(byte[] aBytes, byte[] bBytes)
		{
			if (aBytes == bBytes)
			{
				return aBytes;
			}
			int totalLength = aBytes.Length + bBytes.Length;
			byte[] combined = new byte[totalLength];
			for (int i = 0; i < aBytes.Length; i++)
			{
				combined[i] = aBytes[i];
			}
			int offset = aBytes.Length;
			for (int j = 0; j < bBytes.Length; j++)
			{
				combined[offset + j] = bBytes[j];
			}
			return combined;
		}
	}
}

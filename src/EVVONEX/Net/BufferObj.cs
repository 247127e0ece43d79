/*
 * Gives each instance its own 65536-byte buffer, the size bufferSize names.
 */
namespace EVVONEX.Net
{
	public class BufferObj
	{
		public const int bufferSize = 65536;

		public byte[] buffer = new byte[65536];
	}
}

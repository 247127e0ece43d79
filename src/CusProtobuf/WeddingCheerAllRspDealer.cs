/*
 * Zeroes the player and cheer ids, then recycles the response; null input is ignored.
 */
namespace CusProtobuf
{
	public class WeddingCheerAllRspDealer
	{
		public static void OnRecycle(WeddingCheerAllRsp rsp)
		{
			if (rsp == null)
			{
				return;
			}
			rsp.playerId = 0L;
			rsp.cheerId = 0;
			ClassLibrary.RecycleInstance(rsp);
		}
	}
}

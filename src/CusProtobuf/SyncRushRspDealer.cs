/*
 * Recycles the rush response's destination and position vectors, then zeroes speed, timestamp and
 * uid before recycling the response itself.
 */
namespace CusProtobuf
{
	public class SyncRushRspDealer
	{
		public static void OnRecycle(SyncRushRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			PVector3Dealer.OnRecycle(pv.des);
			pv.des = null;
			PVector3Dealer.OnRecycle(pv.pos);
			pv.pos = null;
			pv.speed = 0f;
			pv.timestamp = 0uL;
			pv.timestampSpecified = false;
			pv.uid = 0u;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

/*
 * Zeroes a start-move response's timestamp and uid, recycles and nulls its destination and
 * position vectors, then recycles the response.
 */
namespace CusProtobuf
{
	public class StartMoveRspDealer
	{
		public static void OnRecycle(StartMoveRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.timestamp = 0uL;
			pv.timestampSpecified = false;
			pv.uid = 0u;
			PVector3Dealer.OnRecycle(pv.des);
			pv.des = null;
			PVector3Dealer.OnRecycle(pv.pos);
			pv.pos = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

/*
 * Like the start-move dealer but with only a position vector: zeroes timestamp and uid, then
 * recycles and nulls pos.
 */
namespace CusProtobuf
{
	public class StopMoveRspDealer
	{
		public static void OnRecycle(StopMoveRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.timestamp = 0uL;
			pv.timestampSpecified = false;
			pv.uid = 0u;
			PVector3Dealer.OnRecycle(pv.pos);
			pv.pos = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

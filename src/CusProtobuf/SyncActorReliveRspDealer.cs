/*
 * Zeroes uid, recycles and detaches the position and direction vectors, then recycles the relive
 * response.
 */
namespace CusProtobuf
{
	public class SyncActorReliveRspDealer
	{
		public static void OnRecycle(SyncActorReliveRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.uid = 0u;
			PVector3Dealer.OnRecycle(pv.pos);
			pv.pos = null;
			PVector3Dealer.OnRecycle(pv.dir);
			pv.dir = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

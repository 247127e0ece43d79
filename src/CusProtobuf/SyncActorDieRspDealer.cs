/*
 * Zeroes a death response's uid, skill id and killer id, clears skillIdSpecified, and recycles its
 * position vector before the response.
 */
namespace CusProtobuf
{
	public class SyncActorDieRspDealer
	{
		public static void OnRecycle(SyncActorDieRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.uid = 0u;
			pv.skillId = 0;
			pv.skillIdSpecified = false;
			pv.killerId = 0u;
			PVector3Dealer.OnRecycle(pv.pos);
			pv.pos = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

/*
 * Recycles and detaches the teleport position vector, then recycles the response.
 */
namespace CusProtobuf
{
	public class TeleportPosRspDealer
	{
		public static void OnRecycle(TeleportPosRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			PVector3Dealer.OnRecycle(pv.pos);
			pv.pos = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

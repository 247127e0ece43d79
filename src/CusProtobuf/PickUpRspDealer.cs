/*
 * Clears a pickup response's error code, its Specified flag and uid, then recycles it.
 */
namespace CusProtobuf
{
	public class PickUpRspDealer
	{
		public static void OnRecycle(PickUpRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.errCode = 0;
			pv.errCodeSpecified = false;
			pv.uid = 0u;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

/*
 * Empties the uid list of a LeaveViewRsp, then returns it to the pool.
 */
namespace CusProtobuf
{
	public class LeaveViewRspDealer
	{
		public static void OnRecycle(LeaveViewRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.uidList != null)
			{
				pv.uidList.Clear();
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

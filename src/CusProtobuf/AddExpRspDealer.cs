/*
 * Clears every AddExpRsp field, leaving expRate unset, before recycling; a null message is
 * skipped.
 */
namespace CusProtobuf
{
	public class AddExpRspDealer
	{
		public static void OnRecycle(AddExpRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.level = 0;
			pv.exp = 0L;
			pv.addExp = 0L;
			pv.expRate = 0;
			pv.expRateSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

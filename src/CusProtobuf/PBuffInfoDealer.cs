/*
 * Zeroes a buff entry's id, end time, source and stack count, clears the Specified flags of the
 * optional ones, then recycles it.
 */
namespace CusProtobuf
{
	public class PBuffInfoDealer
	{
		public static void OnRecycle(PBuffInfo pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.buffId = 0;
			pv.endTime = 0L;
			pv.endTimeSpecified = false;
			pv.sourceUid = 0;
			pv.sourceUidSpecified = false;
			pv.stackNum = 0;
			pv.stackNumSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

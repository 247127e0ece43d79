/*
 * Resets all six avatar slot values to zero and clears each Specified flag, so a reused avatar
 * reports none of them as set, then recycles it.
 */
namespace CusProtobuf
{
	public class PAvatarDealer
	{
		public static void OnRecycle(PAvatar pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.cloth = 0;
			pv.clothSpecified = false;
			pv.head = 0;
			pv.headSpecified = false;
			pv.mainHand = 0;
			pv.mainHandSpecified = false;
			pv.offHand = 0;
			pv.offHandSpecified = false;
			pv.wing = 0;
			pv.wingSpecified = false;
			pv.footmark = 0;
			pv.footmarkSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

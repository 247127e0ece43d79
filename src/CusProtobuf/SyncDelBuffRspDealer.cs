/*
 * Empties delList from the end, recycling each PDelBuff, which zeroes its uid and clears its buff
 * list, then recycles the response.
 */
namespace CusProtobuf
{
	public class SyncDelBuffRspDealer
	{
		public static void OnRecycle(SyncDelBuffRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.delList != null && pv.delList.Count > 0)
			{
				for (int i = pv.delList.Count - 1; i >= 0; i--)
				{
					PDelBuff rv = pv.delList[i];
					PDelBuffDealer.OnRecycle(rv);
					pv.delList.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

/*
 * Same shape as the add-buff dealer but over updateList: each fighter buff list is recycled and
 * removed last to first before the response is recycled.
 */
namespace CusProtobuf
{
	public class SyncUpdateBuffRspDealer
	{
		public static void OnRecycle(SyncUpdateBuffRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.updateList != null && pv.updateList.Count > 0)
			{
				for (int i = pv.updateList.Count - 1; i >= 0; i--)
				{
					PFighterBuffList rv = pv.updateList[i];
					PFighterBuffListDealer.OnRecycle(rv);
					pv.updateList.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

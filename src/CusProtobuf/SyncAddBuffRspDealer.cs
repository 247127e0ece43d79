/*
 * Empties addList from the end, recycling each fighter buff list and its buffs along the way, then
 * recycles the add-buff response.
 */
namespace CusProtobuf
{
	public class SyncAddBuffRspDealer
	{
		public static void OnRecycle(SyncAddBuffRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.addList != null && pv.addList.Count > 0)
			{
				for (int i = pv.addList.Count - 1; i >= 0; i--)
				{
					PFighterBuffList rv = pv.addList[i];
					PFighterBuffListDealer.OnRecycle(rv);
					pv.addList.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

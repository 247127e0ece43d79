/*
 * Recycles each property update in updateList from last to first, which in turn recycles its
 * property set and sub-properties, then recycles the response.
 */
namespace CusProtobuf
{
	public class SyncActorPropRspDealer
	{
		public static void OnRecycle(SyncActorPropRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.updateList != null && pv.updateList.Count > 0)
			{
				for (int i = pv.updateList.Count - 1; i >= 0; i--)
				{
					PActorPropUpdate rv = pv.updateList[i];
					PActorPropUpdateDealer.OnRecycle(rv);
					pv.updateList.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

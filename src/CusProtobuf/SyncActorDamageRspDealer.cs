/*
 * Walks actorDamages from the end, recycling each damage list through its dealer and removing it,
 * which leaves an empty list on the response.
 */
namespace CusProtobuf
{
	public class SyncActorDamageRspDealer
	{
		public static void OnRecycle(SyncActorDamageRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.actorDamages != null && pv.actorDamages.Count > 0)
			{
				for (int i = pv.actorDamages.Count - 1; i >= 0; i--)
				{
					PActorDamageList rv = pv.actorDamages[i];
					PActorDamageListDealer.OnRecycle(rv);
					pv.actorDamages.RemoveAt(i);
				}
			}
		}
	}
}

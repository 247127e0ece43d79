/*
 * Resets a damage-list message before handing it to ClassLibrary.RecycleInstance: uid goes to
 * zero, and each damage entry is recycled through its own dealer and removed from the list.
 */
namespace CusProtobuf
{
	public class PActorDamageListDealer
	{
		public static void OnRecycle(PActorDamageList pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.uid = 0u;
			if (pv.damageList != null && pv.damageList.Count > 0)
			{
				for (int i = pv.damageList.Count - 1; i >= 0; i--)
				{
					PActorDamageInfo rv = pv.damageList[i];
					PActorDamageInfoDealer.OnRecycle(rv);
					pv.damageList.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

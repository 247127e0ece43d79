/*
 * Zeroes a damage entry's damage and its damageType, skillId, effectId and buffId values, clears
 * their Specified flags, then passes the entry to ClassLibrary.RecycleInstance. A null argument is
 * ignored.
 */
namespace CusProtobuf
{
	public class PActorDamageInfoDealer
	{
		public static void OnRecycle(PActorDamageInfo pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.damage = 0;
			pv.damageType = 0;
			pv.damageTypeSpecified = false;
			pv.skillId = 0;
			pv.skillIdSpecified = false;
			pv.effectId = 0;
			pv.effectIdSpecified = false;
			pv.buffId = 0;
			pv.buffIdSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

/*
 * Resets every combat stat on a fighter property object before recycling it. Each value goes back
 * to its reset constant and each Specified flag is set to false, so a reused object reports no
 * field as set.
 */
namespace CusProtobuf
{
	public class PFighterPropDealer
	{
		public static void OnRecycle(PFighterProp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.ap = 0;
			pv.apSpecified = false;
			pv.apmax = 0;
			pv.apmaxSpecified = false;
			pv.atkspeed = 0f;
			pv.atkspeedSpecified = false;
			pv.camp = 0;
			pv.campSpecified = false;
			pv.dizzy = 0;
			pv.dizzySpecified = false;
			pv.followerId = 0;
			pv.followerIdSpecified = false;
			pv.hp = 0uL;
			pv.hpSpecified = false;
			pv.hpmax = 0uL;
			pv.hpmaxSpecified = false;
			pv.invincible = 0;
			pv.invincibleSpecified = false;
			pv.morph = 0;
			pv.morphSpecified = false;
			pv.mountId = 0;
			pv.mountIdSpecified = false;
			pv.movespeed = 0f;
			pv.movespeedSpecified = false;
			pv.mp = 0uL;
			pv.mpSpecified = false;
			pv.mpmax = 0uL;
			pv.mpmaxSpecified = false;
			pv.nomove = 0;
			pv.nomoveSpecified = false;
			pv.fantasyId = 0;
			pv.fantasyIdSpecified = false;
			// Unlike the other fields, escortId, fowingLightId, babyId and intrusion reset to -1
			// instead of 0, so a reused object starts them at -1.
			pv.escortId = -1;
			pv.escortIdSpecified = false;
			pv.fowingLightId = -1;
			pv.fowingLightIdSpecified = false;
			// invadeSide sits among the -1 fields but resets to 0 like the rest.
			pv.invadeSide = 0;
			pv.invadeSideSpecified = false;
			pv.babyId = -1;
			pv.babyIdSpecified = false;
			pv.intrusion = -1;
			pv.intrusionSpecified = false;
			// Recycling happens only after every field above is reset, so the object goes back
			// holding no values from its last use.
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

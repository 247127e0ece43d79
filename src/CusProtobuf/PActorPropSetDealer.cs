/*
 * Recycles a property set. It first clears the custom field, then hands each of the six typed
 * sub-property objects to its matching dealer and nulls the reference. Null sub-objects are passed
 * along, and each of those dealers returns early on null.
 */
namespace CusProtobuf
{
	public class PActorPropSetDealer
	{
		public static void OnRecycle(PActorPropSet pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.custom = null;
			pv.customSpecified = false;
			PCollectPropDealer.OnRecycle(pv.collectProp);
			pv.collectProp = null;
			PFighterPropDealer.OnRecycle(pv.fighterProp);
			pv.fighterProp = null;
			PItemPropDealer.OnRecycle(pv.itemProp);
			pv.itemProp = null;
			PMonsterPropDealer.OnRecycle(pv.monsterProp);
			pv.monsterProp = null;
			PPlayerPropDealer.OnRecycle(pv.playerProp);
			pv.playerProp = null;
			PSnarePropDealer.OnRecycle(pv.snareProp);
			pv.snareProp = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

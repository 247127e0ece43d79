/*
 * Clears an actor message for reuse. Scalars go to zero, and the buff info, three vectors and
 * property set are each recycled by their own dealer and then nulled. The actor is then passed to
 * ClassLibrary.RecycleInstance.
 */
namespace CusProtobuf
{
	public class PActorDealer
	{
		public static void OnRecycle(PActor pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.uid = 0u;
			pv.actorType = 0;
			PFighterBuffInfoDealer.OnRecycle(pv.buffInfo);
			pv.buffInfo = null;
			PVector3Dealer.OnRecycle(pv.des);
			pv.des = null;
			PVector3Dealer.OnRecycle(pv.dir);
			pv.dir = null;
			PVector3Dealer.OnRecycle(pv.pos);
			pv.pos = null;
			PActorPropSetDealer.OnRecycle(pv.props);
			pv.props = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

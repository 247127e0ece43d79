/*
 * Recycles a property update by zeroing uid and recycling its nested property set first.
 */
namespace CusProtobuf
{
	public class PActorPropUpdateDealer
	{
		public static void OnRecycle(PActorPropUpdate pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.uid = 0u;
			PActorPropSetDealer.OnRecycle(pv.props);
			pv.props = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

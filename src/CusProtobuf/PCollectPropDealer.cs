/*
 * Clears the collect property's Specified flag and passes the object to
 * ClassLibrary.RecycleInstance.
 */
namespace CusProtobuf
{
	public class PCollectPropDealer
	{
		public static void OnRecycle(PCollectProp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.collectId = pv.collectId;
			pv.collectIdSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

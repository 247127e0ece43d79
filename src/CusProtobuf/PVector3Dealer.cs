/*
 * Zeroes all three coordinates of a vector message, then recycles it.
 */
namespace CusProtobuf
{
	public class PVector3Dealer
	{
		public static void OnRecycle(PVector3 pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.x = 0f;
			pv.y = 0f;
			pv.z = 0f;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

/*
 * Zeroes the snare id, clears its Specified flag and recycles the object.
 */
namespace CusProtobuf
{
	public class PSnarePropDealer
	{
		public static void OnRecycle(PSnareProp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.snareId = 0;
			pv.snareIdSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

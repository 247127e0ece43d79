/*
 * Recycles a buff-removal entry: uid goes to zero, and its buff list is emptied but kept, without
 * recycling the elements.
 */
namespace CusProtobuf
{
	public class PDelBuffDealer
	{
		public static void OnRecycle(PDelBuff pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.uid = 0u;
			if (pv.buffs != null && pv.buffs.Count > 0)
			{
				for (int i = pv.buffs.Count - 1; i >= 0; i--)
				{
					pv.buffs.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

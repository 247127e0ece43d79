/*
 * Empties a fighter's buff list from the end, recycling each PBuffInfo before removing it, then
 * recycles the container. A null list is skipped.
 */
namespace CusProtobuf
{
	public class PFighterBuffInfoDealer
	{
		public static void OnRecycle(PFighterBuffInfo pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.buffs != null && pv.buffs.Count > 0)
			{
				for (int i = pv.buffs.Count - 1; i >= 0; i--)
				{
					PBuffInfo rv = pv.buffs[i];
					PBuffInfoDealer.OnRecycle(rv);
					pv.buffs.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

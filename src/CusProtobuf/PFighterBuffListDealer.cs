/*
 * Same teardown as the fighter buff info, plus zeroing uid: buffs are recycled and removed last to
 * first, then the list object is recycled.
 */
namespace CusProtobuf
{
	public class PFighterBuffListDealer
	{
		public static void OnRecycle(PFighterBuffList pv)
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
					PBuffInfo rv = pv.buffs[i];
					PBuffInfoDealer.OnRecycle(rv);
					pv.buffs.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

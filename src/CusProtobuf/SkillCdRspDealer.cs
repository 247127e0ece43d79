/*
 * Recycles a skill cooldown response. It walks cdList from the end, recycling and removing each
 * entry, then recycles the response itself.
 */
namespace CusProtobuf
{
	public class SkillCdRspDealer
	{
		public static void OnRecycle(SkillCdRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.cdList != null && pv.cdList.Count > 0)
			{
				for (int i = pv.cdList.Count - 1; i >= 0; i--)
				{
					PSkillCd rv = pv.cdList[i];
					PSkillCdDealer.OnRecycle(rv);
					pv.cdList.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

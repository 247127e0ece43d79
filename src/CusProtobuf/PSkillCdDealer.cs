/*
 * Zeroes a skill cooldown's time and skill id before recycling it.
 */
namespace CusProtobuf
{
	public class PSkillCdDealer
	{
		public static void OnRecycle(PSkillCd pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.cdTime = 0L;
			pv.skillId = 0;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

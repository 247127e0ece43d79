namespace CusProtobuf
{
	public class PMonsterPropDealer
	{
		public static void OnRecycle(PMonsterProp pv)
		{
			if (pv == null)
			{
				return;
			}
			// Clears all four monster fields and their Specified flags before pooling.
			pv.bossId = 0;
			pv.bossIdSpecified = false;
			pv.level = 0;
			pv.levelSpecified = false;
			pv.monsterId = 0;
			pv.monsterIdSpecified = false;
			pv.createTime = 0;
			pv.createTimeSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

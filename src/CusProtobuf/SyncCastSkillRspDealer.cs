/*
 * Resets a cast-skill response. uid, timestamp, motion, skill and target ids go to zero, the two
 * Specified flags are cleared, and both vectors are recycled.
 */
namespace CusProtobuf
{
	public class SyncCastSkillRspDealer
	{
		public static void OnRecycle(SyncCastSkillRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.uid = 0u;
			pv.timestamp = 0uL;
			pv.timestampSpecified = false;
			pv.motionId = 0;
			pv.skillId = 0;
			pv.targetId = 0u;
			pv.targetIdSpecified = false;
			PVector3Dealer.OnRecycle(pv.dir);
			pv.dir = null;
			PVector3Dealer.OnRecycle(pv.pos);
			pv.pos = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

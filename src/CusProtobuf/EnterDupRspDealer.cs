/*
 * Hands the nested role to PActorDealer, detaches it, then pools the message.
 */
namespace CusProtobuf
{
	public class EnterDupRspDealer
	{
		public static void OnRecycle(EnterDupRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			PActorDealer.OnRecycle(pv.role);
			pv.role = null;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

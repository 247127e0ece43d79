/*
 * Resets a ChangeNameRsp to defaults and returns it to the ClassLibrary pool; null is ignored.
 */
namespace CusProtobuf
{
	public class ChangeNameRspDealer
	{
		public static void OnRecycle(ChangeNameRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.errCode = 0;
			pv.nowName = null;
			pv.nowNameSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

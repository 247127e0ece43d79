/*
 * Zeroes errCode and pkMode on the response, clears errCodeSpecified, then recycles it.
 */
namespace CusProtobuf
{
	public class SetPkModeRspDealer
	{
		public static void OnRecycle(SetPkModeRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.errCode = 0;
			pv.errCodeSpecified = false;
			pv.pkMode = 0;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

/*
 * Zeroes errCode and titleId, clears errCodeSpecified, then recycles the title response.
 */
namespace CusProtobuf
{
	public class TitleUpLevelRspDealer
	{
		public static void OnRecycle(TitleUpLevelRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.errCode = 0;
			pv.errCodeSpecified = false;
			pv.titleId = 0;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

/*
 * Empties a nickname response and passes it to ClassLibrary.RecycleInstance; a null argument
 * returns at once.
 */
namespace CusProtobuf
{
	public class OnNickNameChangeRspDealer
	{
		public static void OnRecycle(OnNickNameChangeRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			pv.nickName = null;
			pv.nickNameSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

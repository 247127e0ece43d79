/*
 * Recycles an item property. The drop-owner list is emptied in place without recycling its
 * elements. Then the dropper, item id, count and state are zeroed and their Specified flags
 * cleared.
 */
namespace CusProtobuf
{
	public class PItemPropDealer
	{
		public static void OnRecycle(PItemProp pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.dropOwners != null && pv.dropOwners.Count > 0)
			{
				for (int i = pv.dropOwners.Count - 1; i >= 0; i--)
				{
					pv.dropOwners.RemoveAt(i);
				}
			}
			pv.droperUid = 0u;
			pv.droperUidSpecified = false;
			pv.itemId = 0;
			pv.itemIdSpecified = false;
			pv.itemNum = 0;
			pv.itemNumSpecified = false;
			pv.state = 0;
			pv.stateSpecified = false;
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

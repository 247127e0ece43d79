/*
 * Recycles each actor through PActorDealer, empties the list, then pools the message.
 */
namespace CusProtobuf
{
	public class EnterViewRspDealer
	{
		public static void OnRecycle(EnterViewRsp pv)
		{
			if (pv == null)
			{
				return;
			}
			if (pv.actors != null && pv.actors.Count > 0)
			{
				// Walking from the end keeps each RemoveAt cheap and leaves the remaining indexes
				// valid.
				for (int i = pv.actors.Count - 1; i >= 0; i--)
				{
					PActor rv = pv.actors[i];
					PActorDealer.OnRecycle(rv);
					pv.actors.RemoveAt(i);
				}
			}
			ClassLibrary.RecycleInstance(pv);
		}
	}
}

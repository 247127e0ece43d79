/*
 * A fixed-capacity circular FIFO of ResRequest values. startIndex points at the slot last dequeued
 * and length counts the queued items, so the next item sits at startIndex + 1 and the next free
 * slot at startIndex + length, both wrapping at the capacity.
 */
namespace EVVONEX.Core
{
    /// <summary>
    /// 资源请求队列
    /// </summary>
    public class ResRequestQueue
    {
        //容器的长度,定长的
        int arratLength;
        ResRequest[] resRequestArray;

        //container index
        int startIndex = -1;
        //有效资源的数量
        int length;

        public ResRequestQueue(int count)
        {
            this.arratLength = count;

            this.startIndex = -1;
            this.length = 0;

            resRequestArray = new ResRequest[count];
        }
        //入队
        public void Enqueue(ResRequest rq)
        {
            // A full queue logs an error and drops the request.
            if(length >= arratLength)
            {
                CustomDebug.LogError("队列容器不够：" + length +" -- cap:" +arratLength);
                return;
            }
            length++;
            // With capacity 4, startIndex 0 and length becoming 4, index 4 wraps to 0.
            int index = startIndex + length;
            while(index >= arratLength)
            {
                index -= arratLength;
            }
            resRequestArray[index] = rq;
        }
        //出队
        public ResRequest Dequeue()
        {
            // An empty queue returns a freshly constructed ResRequest instead of failing; check
            // Count first to tell the two cases apart.
            if (length == 0)
            {
                return new ResRequest();
            }
            startIndex++;
            if (startIndex >= arratLength)
            {
                startIndex -= arratLength;
            }
            ResRequest res = resRequestArray[startIndex];
            this.length--;

            return res;
        }

        public int Count
        {
            get
            {
                return length;
            }
        }
    }

}

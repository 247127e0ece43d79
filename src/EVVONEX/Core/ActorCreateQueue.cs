/*
 * Holds ActorCreateReq values in a fixed-capacity ring buffer plus one priority slot that is
 * served ahead of the ring. Enqueue writes behind the current tail, Dequeue empties the priority
 * slot first and then advances the head, and Count reports both together.
 */
namespace EVVONEX.Core{
public class ActorCreateQueue{
    #region fields
    int arratLength;
    ActorCreateReq[] actorRequestArray;
    ActorCreateReq firstReq;
    /// <summary>
    /// Index of the slot just before the head; it starts at -1 so the first Dequeue advances it to
    /// slot 0.
    /// </summary>
    int startIndex;
    int length;
    #endregion
    #region constructor
	public ActorCreateQueue(int count)
    {
        arratLength = count;
        startIndex = -1;
        length = 0;        
        actorRequestArray = new ActorCreateReq[count];
    }
    #endregion

    #region common
    public void Enqueue(ActorCreateReq rq)
    {
        // When the ring is full, an error is logged and the request is dropped.
        if (length >= arratLength)
        {
            CustomDebug.LogError("队列容器不够："+length+" -- cap:"+arratLength);
            return;
        }
        length++;
        // The tail is startIndex + length wrapped into range; with capacity 4, startIndex 2 and
        // length now 2, index 4 wraps to slot 0.
        int index = startIndex + length;
        while (index >= arratLength)
        {
            index -= arratLength;
        }
        actorRequestArray[index] = rq;
    }
    public void EnqueueAtFirst(ActorCreateReq rq)
    {
        // Only one priority request is held, so a second call replaces the first.
        firstReq = rq;
    }
    public ActorCreateReq Dequeue()
    {
        if (HasPlayerCreateMission())
        {
            ActorCreateReq backup = firstReq;
            // Resetting to a default value empties the slot, because emptiness is judged by
            // toCreateActor being null.
            firstReq = new ActorCreateReq();
            return backup;
        }
        else
        {
            if (length == 0)
            {
                // An empty queue yields a default request rather than failing.
                return new ActorCreateReq();
            }
            startIndex++;
            if (startIndex >= arratLength)
            {
                startIndex -= arratLength;
            }
            ActorCreateReq rq = actorRequestArray[startIndex];
            length--;
            return rq;
        }
    }
    public int Count
    {
        get
        {
            if (HasPlayerCreateMission())
            {
                return length + 1;
            }
            else
            {
                return length;
            }
        }
    }
    private bool HasPlayerCreateMission()
    {
        if (null != firstReq.toCreateActor)
        {
            return true;
        }
        return false;
    }
    public void Clear()
    {
        // A fresh array releases the stored requests, and head and length return to their initial
        // values.
        actorRequestArray = new ActorCreateReq[arratLength];
        firstReq = new ActorCreateReq();
        startIndex = -1;
        length = 0;
    }
    #endregion
}
}

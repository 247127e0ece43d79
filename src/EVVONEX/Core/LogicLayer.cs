/*
 * Tracks which of a fixed number of logic layers are ready, as bits in an int. SetLayerReady sets
 * bit n, IsLayerReady checks a set of bits, and IsAllReady compares the bits against a mask with
 * the low count bits set. Being a struct, each copy keeps its own bits.
 */
namespace EVVONEX.Core
{
    public struct LogicLayer
    {
        int logicLayer;
        int maxLayerCount;
        int allReadyRefNum;
        /// <summary>
        /// For count 3 the mask is 1|2|4 = 7.
        /// </summary>
        public LogicLayer(int count)
        {
            logicLayer = 0;
            maxLayerCount = count;
            allReadyRefNum = 0;
            for (int i = 0; i < maxLayerCount; i++)
            {
                allReadyRefNum |= (1 << i);
            }
        }

        /// <summary>
        /// Called with no arguments, this returns true.
        /// </summary>
        public bool IsLayerReady(params int[] layerArray)
        {
            for (int i = 0; i < layerArray.Length; i++)
            {
                int layer = layerArray[i];
                int thisLayerState = (logicLayer >> layer) & 1;
                if (thisLayerState != 1)
                {
                    return false;
                }
            }
            return true;
        }

        public void SetLayerReady(int layer)
        {
            logicLayer = logicLayer | (1 << layer);
        }

        /// <summary>
        /// Zero layers never count as ready. Because equality is required, setting a layer at or
        /// above count keeps this false.
        /// </summary>
        public bool IsAllReady()
        {
            if (maxLayerCount < 1)
            {
                return false;
            }
            if (allReadyRefNum == logicLayer)
            {
                return true;
            }
            return false;
        }
    }
}

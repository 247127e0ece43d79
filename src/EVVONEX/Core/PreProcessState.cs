namespace EVVONEX.Core
{
    /// <summary>
    /// Memory of the encoder's input high-pass filter: the last two inputs and outputs.
    /// </summary>
    public class PreProcessState
    {
        public float y2;
        public float y1;
        public float x0;
        public float x1;
    }
}

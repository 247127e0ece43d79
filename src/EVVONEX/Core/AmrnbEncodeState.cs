namespace EVVONEX.Core
{
    /// <summary>
    /// Encoder state of one AMR-NB stream: the frame encoder and the SID frame scheduling.
    /// </summary>
    public class AmrnbEncodeState
    {
        public Speech_Encode_FrameState encodeFrameState = new Speech_Encode_FrameState();
        /// <summary>
        /// Frames left until the next SID update.
        /// </summary>
        public int sid_update_counter;
        public int sid_handover_debt;
        public TXFrameType prev_ft;
    }
}

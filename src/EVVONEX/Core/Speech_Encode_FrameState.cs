namespace EVVONEX.Core
{
    /// <summary>
    /// Per-stream state of the frame encoder: the input filter and the speech analysis.
    /// </summary>
    public class Speech_Encode_FrameState
    {
        public PreProcessState pre_state = new PreProcessState();
        public CodAmrState cod_amr_state = new CodAmrState();
        /// <summary>
        /// 1 when discontinuous transmission is on.
        /// </summary>
        public int dtx;
    }
}

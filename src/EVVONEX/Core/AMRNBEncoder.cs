/*
 * Encodes 16-bit PCM audio in frames of 160 samples, turning each frame into 14 packed bytes.
 * encode (or init followed by encodeData) cuts the input into frames and pads the last one with
 * zeros. GP3VADxEncoder_Interface_Encode then either runs the analysis chain or puts in a fixed
 * parameter set, and EncoderMMS packs 103 parameter bits behind a header byte. The analysis chain
 * runs Pre_Process and then VAD1cod_amr: LPC and LSP analysis, open-loop pitch, then pitch,
 * codebook and gain search in four 40-sample subframes, with gainquant writing through the static
 * cursor anaIndex. All encoder state lives in the single static mEncoderState, so frames must come
 * in order after init, and two streams encoded at once would share one history.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.IO;


namespace EVVONEX.Core
{
    /// <summary>
    /// Holds one 11-entry coefficient array, the shape of an order-M predictor plus its leading
    /// coefficient.
    /// </summary>
    public class LVersionState
    {
        public float[] old_A = new float[11];
    }

    /// <summary>
    /// State of the frame analysis that carries from one VAD1cod_amr call to the next; the Index
    /// fields are fixed offsets into the history arrays, set by the constructor and again by
    /// VAD1cod_amr_reset.
    /// </summary>
    public class CodAmrState
    {
        //Dtx encoder states
        public DtxEncState mDtxEncState;
        //LSP states
        public LspState mLspState;
        public PitchOLWghtState mPitchOLWghtState;
        public GainQuantState mGainQuantState;

        /// <summary>
        /// 320 samples: the previous frame's 160 preprocessed samples followed by the current 160,
        /// which are written at new_speechIndex and shifted down by 160 at the end of each frame.
        /// </summary>
        public float[] old_speech;
        /// <summary>
        /// The reset sets this to p_windowIndex minus 40, which is 40.
        /// </summary>
        public int p_window_12k2;
        public int new_speechIndex;
        /// <summary>
        /// new_speechIndex minus 40, so 120; this is the speech offset passed to subframe
        /// post-processing.
        /// </summary>
        public int speechIndex;
        /// <summary>
        /// Start of the 240-sample LPC window; 80 plus 240 reaches exactly the end of old_speech.
        /// </summary>
        public int p_windowIndex;

        /// <summary>
        /// 143 history samples plus room for 160 new ones (303 in all); wspIndex 143 marks where
        /// the new frame begins, and the last 143 samples move to the front after each frame.
        /// </summary>
        public float[] old_wsp;
        public int wspIndex;

        /// <summary>
        /// Five lag values, reset to 40; VAD1cod_amr overwrites entries 1 and 0 with the
        /// closed-loop lag of subframes 0 and 3 when the matching ol_gain_flg entry is positive.
        /// </summary>
        public int[] old_lags;
        public float[] ol_gain_flg;

        /// <summary>
        /// 154 past excitation samples plus a 160-sample frame (314 in all); excIndex 154 is where
        /// the current frame starts.
        /// </summary>
        public float[] old_exc;
        public int excIndex;

        /// <summary>
        /// 51 entries, with zeroIndex 11 as the working offset.
        /// </summary>
        public float[] ai_zero;
        public int zeroIndex = 11;
        public int h1Index;
        /// <summary>
        /// 80 entries, with h1Index 40 as the working offset.
        /// </summary>
        public float[] hvec;
        public float[] old_A;

        public int T0_prev_subframe;
        public float sf0_target_en;
        public float[] sf0_coeff;
        public int sf0_gcode0_exp;
        public int sf0_gcode0_fra;
        public short gain_idx_ptr;
        public float prev_alpha;
        public float prev_gc;
        public float[] ltpg_mem;
        public short onset;
        public float ada_w;
        public int old_T0_med;
        public short wght_flg;
        public short tonStabCount;
        /// <summary>
        /// The seven most recent quantized pitch gains, oldest first; each subframe shifts them
        /// down one place and stores its new gain in gp[6].
        /// </summary>
        public float[] gp;
        public Vad1State vadSt;

        public int dtx;

        public float[] mem_syn;
        public float[] mem_w0;
        public float[] mem_w;
        public float[] mem_err;
        public int errorIndex;
        public float sharp;
        /// <summary>
        /// Allocates every history buffer at its final length and sets the offsets; the buffer
        /// contents and the counters are given their start values by VAD1cod_amr_reset.
        /// </summary>
        public CodAmrState()
        {
            old_speech = new float[320];
            new_speechIndex = 160;
            speechIndex = new_speechIndex - 40;
            p_windowIndex = 80;

            old_wsp = new float[303];

            old_lags = new int[5];
            ol_gain_flg = new float[2];

            old_exc = new float[314];
            excIndex = 154;

            ai_zero = new float[51];
            zeroIndex = 11;

            hvec = new float[80];
            h1Index = 40;

            old_A = new float[11];

            sf0_coeff = new float[5];
            ltpg_mem = new float[5];

            mem_syn = new float[10];
            mem_w0 = new float[10];
            mem_w = new float[10];
            mem_err = new float[50];
            errorIndex = 10;

            gp = new float[7];

            mDtxEncState = new DtxEncState();
            mLspState = new LspState();
            vadSt = new Vad1State();
            mPitchOLWghtState = new PitchOLWghtState();
            mGainQuantState = new GainQuantState();
        }
    }

    //GainQua states
    public class GainQuantState
    {
        /// <summary>
        /// Four past energy indices into qua_gain_code, newest at [0]. gainquant shifts them and
        /// stores 160 plus the chosen gain index; the reset fills them with 783.
        /// </summary>
        public int[] gc_predSt;
        public int[] gc_predUncSt;
        public float prev_alpha;
        public float prev_gc;
        public float[] ltpg_mem;
        public short onset;
        public float sf0_target_en;
        public float[] sf0_coeff;  /* energy of code at zero pitch           */
        public int sf0_gcode0_exp;
        public int sf0_gcode0_fra;

        public GainQuantState()
        {
            gc_predSt = new int[4];
            gc_predUncSt = new int[4];

            ltpg_mem = new float[5];
            sf0_coeff = new float[5];
        }
    }

    //L_Pitch_ol_wgh states
    public class PitchOLWghtState
    {
        public float ada_w;      //w(k-1), weighting factor
        public int old_T0_med;   //cl_ltp
        public short wght_flg;  //cl_ltp

        public PitchOLWghtState()
        {
            ada_w = 0;
            old_T0_med = 0;
            wght_flg = 0;
        }
    }

    /// <summary>
    /// LSP memory between frames: after the reset, lsp_old and lsp_old_q start from lsp_init_data
    /// and past_rq starts at zero.
    /// </summary>
    public class LspState
    {
        public float[] lsp_old;
        public float[] lsp_old_q;
        public float[] past_rq;
        public LspState()
        {
            lsp_old = new float[10];
            lsp_old_q = new float[10];
            past_rq = new float[10];
        }
    }
    public class Vad2State
    {
        public float pre_emp_mem;
        /* parameter for update decision *//*post-update counter */
        public short update_cnt;
        /* hysteresis variables */
        public short hyster_cnt;
        /* last update frame */
        public short last_update_cnt;
        /* channel energy in dB */
        public float[] ch_enrg_long_db;
        /* frame counter since start of decoding */
        public int Lframe_cnt;
        /* approx. short time average channel energies */
        public float[] ch_enrg;
        /* approximated channel noise levels */
        public float[] ch_noise;
        /* estimated total SNR */
        public float tsnr;
        /* hangover until speech is above thr. */
        public short hangover;
        /* indication of speech burst */
        public short burstcount;
        /* flag to force adaptation to background noise */
        public short fupdate_flag;
        /* modificator for estimated SNR */
        public float negSNRvar;
        /* modificator for estimated SNR */
        public float negSNRbias;
        /* max. first autocorrelation coefficient */
        public float R0;
        /* max. possible correlation value of frame */
        public float Rmax;
        /* flag for back-end procesing */
        public short LTP_flag;
        public Vad2State()
        {
            ch_enrg_long_db = new float[16];
            ch_enrg = new float[16];
            ch_noise = new float[16];
        }
    }
    /// <summary>
    /// Nine-band level arrays, short filter memories (a_data5 as three pairs, a_data3 as five
    /// values) and counters, all kept across frames.
    /// </summary>
    public class Vad1State
    {
        public float[] bckr_est;           /* background noise estimate      */
        public float[] ave_level;          /* averaged levels for update     */
        public float[] old_level;          /* old frame levels for floating  */
        public float[] sub_level;          /* used for thresholds calculation*/
        public float[][] a_data5;
        public float[] a_data3;
        public float best_corr_hp;
        public float corr_hp_fast;
        public int vadreg;
        public int pitch;
        public int oldlag_count;
        public int oldlag;
        public int complex_high;
        public int complex_low;
        public int complex_warning;
        public int tone;
        public short burst_count;          /* counters for hangover control  */
        public short hang_count;           /* counters for hangover control  */
        public short stat_count;           /* stationary counter             */
        public short complex_hang_count;
        public short complex_hang_timer;
        public short speech_vad_decision;
        public short sp_burst_count;

        public Vad1State()
        {
            bckr_est = new float[9];
            ave_level = new float[9];
            old_level = new float[9];
            sub_level = new float[9];
            a_data5 = new float[3][];
            for (int i = 0; i < 3; i++)
                a_data5[i] = new float[2];
            a_data3 = new float[5];
        }
    }
    /// <summary>
    /// lsp_hist stores eight frames of M LSPs back to back (80 values); log_en_hist stores eight
    /// energies.
    /// </summary>
    public class DtxEncState
    {
        public float[] lsp_hist;
        public float[] log_en_hist;

        public int init_lsf_vq_index; // Initial LSF vector index
        public short hist_ptr; // Pointer to LSF vector history
        public short log_en_index; // Averaging counter in forming log energy information
        public short[] lsp_index; //LSFs of current frame
        public short dtxHangoverCount; // SID frame hangover counter 
        public short decAnaElapsedCount; // distance from last speech to SID update

        public DtxEncState()
        {
            lsp_hist = new float[80];
            log_en_hist = new float[8];
            lsp_index = new short[3];
            dtxHangoverCount = 0;
            decAnaElapsedCount = 0;
        }
    }

    /// <summary>
    /// Static front end of the encoder: every method works on the shared mEncoderState and
    /// anaIndex, and each 160-sample frame becomes 14 bytes.
    /// </summary>
    public class AMRNBEncoder
    {
        public const int M = 10;

        /// <summary>
        /// The one encoder state that all the static methods read and update; it is null until init
        /// replaces it.
        /// </summary>
        public static AmrnbEncodeState mEncoderState = null;

        /// <summary>
        /// Write position in the current frame's parameter array; it is set to 0 at the start of
        /// every frame and gainquant advances it after each write.
        /// </summary>
        public static int anaIndex = 0;
        public PreProcessState mPreProcessState;
        public float[] old_A = new float[11];

        /// <summary>
        /// Starting LSP vector, symmetric around zero; the reset copies it into lsp_old, lsp_old_q
        /// and every row of the DTX LSP history.
        /// </summary>
        static float[] lsp_init_data = new float[M] { 0.9595f, 0.8413f, 0.6549f, 0.4154f, 0.1423f, -0.1423f, -0.4154f, -0.6549f, -0.8413f, -0.9595f};

        #region 测试代码
        /// <summary>
        /// Reads a whole file of raw 16-bit samples, encodes it through encode and writes the
        /// result to another file one byte at a time.
        /// </summary>
        public static void test()
        {
            FileStream fs = new FileStream("D:\\se", FileMode.Open);
            BinaryReader br = new BinaryReader(fs);

            // The whole file is loaded at once, and each pair of bytes becomes one sample in
            // machine byte order.
            byte[] audioData = br.ReadBytes((int)fs.Length);
            short[] srcAudio = new short[audioData.Length / 2];

            Buffer.BlockCopy(audioData, 0, srcAudio, 0, audioData.Length);

            byte[] to = encode(srcAudio);

            br.Close();
            fs.Close();

            FileStream fs1 = new FileStream("D:\\bbb", FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fs1);
            for (int i = 0; i < to.Length; ++i)
            {
                bw.Write(to[i]);
            }
            bw.Close();
            fs1.Close();
        }
        #endregion

        /// <summary>
        /// Builds a fresh state and brings every part of it to its start values; encode calls this
        /// itself, but encodeData needs it to have run at least once before.
        /// </summary>
        public static void init()
        {
            anaIndex = 0;
            mEncoderState = new AmrnbEncodeState();
            mEncoderState.sid_update_counter = 3;
            mEncoderState.sid_handover_debt = 0;
            mEncoderState.prev_ft = TXFrameType.TX_SPEECH_GOOD;
            mEncoderState.encodeFrameState.dtx = 1;

            Pre_Process_reset(mEncoderState.encodeFrameState.pre_state);
            VAD1cod_amr_reset(mEncoderState.encodeFrameState.cod_amr_state, 0);
        }
        /// <summary>
        /// Restores CodAmrState to its start values: prediction memories, gain and pitch trackers,
        /// VAD levels, DTX history, buffer offsets and history buffers. It runs at init and again
        /// whenever the input frame takes the reset path.
        /// </summary>
        static void VAD1cod_amr_reset(CodAmrState s, int dtx)
        {
            s.dtx = dtx;

            s.T0_prev_subframe = 0;
            AmrnbTool.floatResetZero(ref s.mLspState.past_rq, M, 0);
            AmrnbTool.floatCp(ref s.mLspState.lsp_old, lsp_init_data, M, 0);
            AmrnbTool.floatCp(ref s.mLspState.lsp_old_q, lsp_init_data, M, 0);
            int i;
            // Start value for the gain-prediction history; gc_pred uses these entries as indices
            // into qua_gain_code, so the first predictions read the entry at 783.
            int mean = 783;
            for (i = 0; i < 4; i++)
            {
                s.mGainQuantState.gc_predSt[i] = mean;
                s.mGainQuantState.gc_predUncSt[i] = mean;
            }

            /*----------------- onset state -----------------*/
            s.onset = 0;

            /*----------------- prediction gain state -----------------*/
            s.prev_alpha = 0;
            s.prev_gc = 0;

            AmrnbTool.floatResetZero(ref s.ltpg_mem, 5, 0);

            s.sf0_gcode0_exp = 0;
            s.sf0_gcode0_fra = 0;
            s.sf0_target_en = 0;
            AmrnbTool.floatResetZero(ref s.sf0_coeff, 5, 0);

            // The pitch-weighting memory starts from a lag of 40, the same value old_lags is reset
            // to below.
            s.old_T0_med = 40;
            s.ada_w = 0;
            s.wght_flg = 0;
            s.tonStabCount = 0;
            AmrnbTool.floatResetZero(ref s.gp, 7, 0);

            // old_A holds an 11-entry predictor whose leading coefficient is 1; the other ten
            // entries start at zero.
            s.old_A[0] = 1;
            AmrnbTool.floatResetZero(ref s.old_A, 10, 1);

            s.vadSt.oldlag_count = 0;
            s.vadSt.oldlag = 0;

            s.vadSt.pitch = 0;
            s.vadSt.tone = 0;
            s.vadSt.complex_high = 0;
            s.vadSt.complex_low = 0;
            s.vadSt.complex_hang_timer = 0;
            s.vadSt.vadreg = 0;
            s.vadSt.burst_count = 0;
            s.vadSt.hang_count = 0;
            s.vadSt.complex_hang_count = 0;

            for (i = 0; i < 3; i++)
            {
                s.vadSt.a_data5[i][0] = 0;
                s.vadSt.a_data5[i][1] = 0;
            }
            for (i = 0; i < 5; i++)
                s.vadSt.a_data3[i] = 0;

            // Each of the nine bands starts with background, old and average levels of 150 and a
            // sub-level of 0.
            for (i = 0; i < 9; i++)
            {
                s.vadSt.bckr_est[i] = 150;
                s.vadSt.old_level[i] = 150;
                s.vadSt.ave_level[i] = 150;
                s.vadSt.sub_level[i] = 0;
            }

            s.vadSt.best_corr_hp = (float)(0.4);
            s.vadSt.speech_vad_decision = 0;
            s.vadSt.complex_warning = 0;
            s.vadSt.sp_burst_count = 0;

            s.vadSt.corr_hp_fast = (float)(0.4);

            /*------------------ dtx encoder states ------------------*/
            s.mDtxEncState.hist_ptr = 0;
            s.mDtxEncState.log_en_index = 0;
            s.mDtxEncState.init_lsf_vq_index = 0;
            s.mDtxEncState.lsp_index[0] = 0;
            s.mDtxEncState.lsp_index[1] = 0;
            s.mDtxEncState.lsp_index[2] = 0;

            // Fills all eight history rows with lsp_init_data, row i starting at offset i*M.
            for (i = 0; i < 8; i++)
            {
                for (int j = 0; j < M; j++)
                {
                    s.mDtxEncState.lsp_hist[i * M + j] = lsp_init_data[j];
                }
            }
            AmrnbTool.floatResetZero(ref s.mDtxEncState.log_en_hist, 8, 0);

            s.mDtxEncState.dtxHangoverCount = 7;
            s.mDtxEncState.decAnaElapsedCount = 30;

            // The offsets are reset together: speech at 120, the LPC window at 80 and its 12k2
            // variant at 40, weighted speech at 143, excitation at 154.
            s.new_speechIndex = 160;
            s.speechIndex = s.new_speechIndex - 40;
            s.p_windowIndex = 80;
            s.p_window_12k2 = s.p_windowIndex - 40;

            s.wspIndex = 143;
            s.excIndex = 154;
            s.zeroIndex = 11;

            s.errorIndex = M;
            s.h1Index = 40;

            // For excitation and weighted speech only the history parts are cleared (154 and 143
            // samples), the same lengths kept at the end of each frame; the whole 320-sample
            // speech buffer is cleared.
            AmrnbTool.floatResetZero(ref s.old_speech, 320, 0);
            AmrnbTool.floatResetZero(ref s.old_exc, 154, 0);
            AmrnbTool.floatResetZero(ref s.old_wsp, 143, 0);
            AmrnbTool.floatResetZero(ref s.mem_syn, M, 0);
            AmrnbTool.floatResetZero(ref s.mem_w, M, 0);
            AmrnbTool.floatResetZero(ref s.mem_w0, M, 0);
            AmrnbTool.floatResetZero(ref s.mem_err, M, 0);
            AmrnbTool.floatResetZero(ref s.ai_zero, 40, 0);
            AmrnbTool.floatResetZero(ref s.hvec, 40, 0);
            for (i = 0; i < 5; i++)
            {
                s.old_lags[i] = 40;
            }
            s.sharp = 0;
        }
        /// <summary>
        /// Clears the input filter's two input memories and two output memories, so the next frame
        /// starts from silence.
        /// </summary>
        static void Pre_Process_reset(PreProcessState state)
        {
            state.x0 = 0.0f;
            state.x1 = 0.0f;
            state.y1 = 0.0f;
            state.y2 = 0.0f;
        }
        /// <summary>
        /// Encodes with whatever state earlier calls left behind, so consecutive calls continue one
        /// stream; init must have run first, since mEncoderState starts out null.
        /// </summary>
        public static byte[] encodeData(short[] srcAudio)
        {
            short[] pFrameData;
            byte[] pDataEncode;
            // The output buffer is sized by sample count; each frame adds 14 bytes to it.
            byte[] pData = new byte[srcAudio.Length];
            byte[] data;
            int datalen_left = srcAudio.Length;
            int framedatalen = 0;
            int audioIndex = 0;
            int endDataLen = 0;
            int iterActualLen;
            // Example with 400 samples: frames start at 0, 160 and 320, and datalen_left goes 400,
            // 240, 80, -80. The third frame holds 80 samples plus 80 zeros, and the output is 42
            // bytes.
            while (datalen_left > 0)
            {
                framedatalen = datalen_left > 160 ? 160 : datalen_left;
                pDataEncode = new byte[32];
                // A fresh zeroed frame is made on every pass, so a short final frame is padded
                // with zeros.
                pFrameData = new short[160];

                for (int i = 0; i < framedatalen; ++i)
                {
                    pFrameData[i] = srcAudio[audioIndex * 160 + i];
                }

                datalen_left -= 160;
                // Returns the number of bytes written into pDataEncode, which is 14 for every
                // frame.
                iterActualLen = GP3VADxEncoder_Interface_Encode(pFrameData, ref pDataEncode, 0);

                for (int i = 0; i < iterActualLen; ++i)
                {
                    pData[endDataLen + i] = pDataEncode[i];
                }
                endDataLen += iterActualLen;
                audioIndex++;
            }
            // Trims the result to the bytes actually produced.
            data = new byte[endDataLen];

            for (int i = 0; i < endDataLen; ++i)
            {
                data[i] = pData[i];
            }
            return data;
        }

        /// <summary>
        /// Same framing as encodeData, but it calls init first, so every call starts a new stream
        /// from the reset state.
        /// </summary>
        public static byte[] encode(short[] srcAudio)
        {
            init();

            short[] pFrameData;
            byte[] pDataEncode;
            byte[] pData = new byte[srcAudio.Length];
            byte[] data;
            int datalen_left = srcAudio.Length;
            int framedatalen = 0;
            int audioIndex = 0;
            int endDataLen = 0;
            int iterActualLen;
            while (datalen_left > 0)
            {
                framedatalen = datalen_left > 160 ? 160 : datalen_left;
                pDataEncode = new byte[32];
                pFrameData = new short[160];

                for (int i = 0; i < framedatalen; ++i)
                {
                    pFrameData[i] = srcAudio[audioIndex * 160 + i];
                }

                datalen_left -= 160;
                iterActualLen = GP3VADxEncoder_Interface_Encode(pFrameData, ref pDataEncode, 0);

                for (int i = 0; i < iterActualLen; ++i)
                {
                    pData[endDataLen + i] = pDataEncode[i];
                }
                endDataLen += iterActualLen;
                audioIndex++;
            }
            data = new byte[endDataLen];

            for (int i = 0; i < endDataLen; ++i)
            {
                data[i] = pData[i];
            }

            return data;
        }

        /// <summary>
        /// Encodes one 160-sample frame. Normal frames go through VADxSpeech_Encode_Frame; a frame
        /// whose 160 samples all equal 8 gets a fixed parameter set and then resets the encoder
        /// state. In both cases EncoderMMS packs the parameters.
        /// </summary>
        static int GP3VADxEncoder_Interface_Encode(short[] speech, ref byte[] serial, int force_speech)
        {
            short txFrameType = 0;
            short[] prm = new short[57];
            // Restarts the parameter cursor for this frame.
            anaIndex = 0;
            AmrnbEncodeState st = mEncoderState;

            TXFrameType frame_type;

            int i;
            int reset_flag;

            reset_flag = 0;
            // speech[i] ^ 8 is nonzero exactly when the sample differs from 8, and the loop stops
            // at the first such sample, so reset_flag stays 0 only if every sample equals 8.
            // Example: a first sample of 0 gives 8 and ends the scan.
            for (i = 0; i < 160; i++)
            {
                reset_flag = speech[i] ^ 8;
                if (reset_flag != 0)
                {
                    break;
                }
            }
            if (reset_flag != 0)
            {
                VADxSpeech_Encode_Frame(st.encodeFrameState, speech, ref prm);
            }
            else
            {
                // Used as a count: the first seven parameters come from dhf_MR515 and the other 50
                // are zeroed.
                txFrameType = 7;
                for (i = 0; i < txFrameType; i++)
                {
                    prm[i] = AmrnbConst.dhf_MR515[i];
                }

                for (i = txFrameType; i < 57; i++)
                {
                    prm[i] = 0;
                }
            }

            // Every frame is reported as good speech, and the SID counter is set to 8 whatever the
            // content.
            st.sid_update_counter = 8;
            frame_type = TXFrameType.TX_SPEECH_GOOD;

            st.prev_ft = frame_type;
            // The reset comes after prm is built, so this frame still sends the fixed parameters
            // and the next frame starts from the reset state.
            if (reset_flag == 0)
            {
                VADxSpeech_Encode_Frame_reset(st.encodeFrameState);
                Sid_Sync_reset(st);
            }

            return EncoderMMS(prm, ref serial, frame_type);
        }

        /// <summary>
        /// Resets both parts of the frame encoder: the input filter and the analysis state, with
        /// DTX off.
        /// </summary>
        static void VADxSpeech_Encode_Frame_reset(Speech_Encode_FrameState st)
        {
            Pre_Process_reset(st.pre_state);
            VAD1cod_amr_reset(st.cod_amr_state, 0/*dtx*/);
        }
        /// <summary>
        /// Puts the SID bookkeeping back to the values init sets.
        /// </summary>
        static void Sid_Sync_reset(AmrnbEncodeState st)
        {
            st.sid_update_counter = 3;
            st.sid_handover_debt = 0;
            st.prev_ft = TXFrameType.TX_SPEECH_GOOD;
        }

        /// <summary>
        /// Packs 103 parameter bits into 14 bytes: a header byte of 12 followed by the bits, most
        /// significant first. order_MR515 is read in pairs of a parameter index and a bit mask, so
        /// 103 bits use 206 entries.
        /// </summary>
        static int EncoderMMS(short[] param, ref byte[] stream, TXFrameType frame_type)
        {
            int i = 0, j, k;

            int start_bit = 0;
            // Fourteen bytes: one header byte, 12 full bytes for bits 1 to 96, and one byte for
            // bits 97 to 103.
            int bits_num = 14;
            for (i = 0; i < bits_num; i++)
            {
                stream[i] = 0;
            }

            stream[start_bit++] = 12;

            i = 0;
            j = 1;
            while (j < 104)
            {
                // Sets the lowest bit of the current byte when the masked parameter bit is set.
                if ((param[AmrnbConst.order_MR515[i]]
                     & AmrnbConst.order_MR515[i + 1]) != 0)
                {
                    stream[start_bit]++;
                }
                i = i + 2;
                // Shifts to make room for the next bit, except after the eighth bit of a byte,
                // where packing moves on to the next byte. The last byte takes bits 97 to 103 with
                // one shift each, which leaves them in its top seven bits with bit 0 clear.
                if ((j % 8) != 0)
                {
                    stream[start_bit] <<= 1;
                }
                else
                {
                    start_bit++;
                }
                j++;
            }
            k = j % 8;
            if (k != 0)
            {
                stream[start_bit] <<= 8 - k;
            }
            return bits_num;
        }

        /// <summary>
        /// Runs one frame through the front end: it masks the samples, filters them with the
        /// persistent Pre_Process memories, then analyzes the result with VAD1cod_amr, which fills
        /// prm.
        /// </summary>
        static void VADxSpeech_Encode_Frame(Speech_Encode_FrameState state, short[] new_speech, ref short[] prm)
        {
            float[] f_speech = new float[160];   /* Speech vector */
            float[] pre_speech = new float[160];   /* Preprocessed speech */

            /* Zero the 3 LSBs of the speech since the subsequent encoders need to
             * such that after bit packing the bits remain zero.  This is so that
             * transcoders do not transmit bits that may tandem to save transmit 
             * capacity.
             */
            int i;
            // The mask changes the caller's array in place; for example, 13 (binary 1101) becomes
            // 8.
            for (i = 0; i < 160; i++)
            {
                new_speech[i] = (short)(new_speech[i] & 0xfff8);
            }

            /*
            * PreProcess_dotProduct the frame
            */
            Pre_Process(ref state.pre_state.y2, ref state.pre_state.y1, ref state.pre_state.x0, ref state.pre_state.x1,
                new_speech, ref pre_speech);

            /*
            * cod_amr the frame
            */
            VAD1cod_amr(state.cod_amr_state, ref prm, pre_speech, f_speech);
        }


        /// <summary>
        /// Second-order recursive filter over one 160-sample frame. Its memories are passed by
        /// reference so they carry over to the next frame: x0 and x1 hold the last two inputs, y1
        /// and y2 the last two outputs.
        /// </summary>
        static void Pre_Process(ref float y2, ref float y1, ref float x0, ref float x1, short[] speech, ref float[] f_speech)
        {
            int i;
            float temp;

            for (i = 0; i < 160; i++)
            {
                // temp briefly holds the input from two samples back, before the shift overwrites
                // x1.
                temp = x1;
                x1 = x0;
                x0 = (float)speech[i];

                // Output is the sum of three input taps (current, one back, two back) and two
                // feedback taps on the previous two outputs.
                temp = (float)(0.4636230465 * x0 - 0.92724705 * x1 + 0.4636234515 * temp + 1.906005859 * y1 - 0.911376953 * y2);
                f_speech[i] = (float)(temp);

                y2 = y1;
                y1 = temp;
            }
            // When the two output memories together fall below 1e-10 they are set to exactly zero,
            // so tiny residues do not linger in the recursion.
            if ((Math.Abs(y1) + Math.Abs(y2)) < 1.0e-10)
            {
                y2 = y1 = 0.0f;  
            }
        }

        /// <summary>
        /// Analyzes one frame of 160 preprocessed samples and writes its parameters into ana. It
        /// runs frame-level LPC, LSP quantization, DTX buffering and open-loop pitch, then four
        /// 40-sample subframes of closed-loop pitch, codebook search, gain quantization and state
        /// update. Finally it shifts the history buffers for the next frame; synth is only a work
        /// buffer for the subframe post-processing.
        /// </summary>
        public static void VAD1cod_amr(CodAmrState state, ref short[] ana, float[] speech, float[] synth)
        {
            // Four sets of 11 coefficients, one per subframe; lpc writes its predictor into the
            // fourth set (offset 33), and aIndex and aqIndex step through the sets 11 at a time.
            float[] ai_poles = new float[44];
            float[] ai_zeros = new float[44];
            float[] _lsp_new = new float[M];

            short lsp_flag_ada = 0;    // adaptive lsp switch flag
            short i_sf, i_subfr;
            int[] lags = new int[2];

            int Aq_index = 0;
            float[] xn = new float[40];
            float[] res = new float[40];
            float[] res2 = new float[40];
            float[] xn2 = new float[40];
            float[] code = new float[40];
            float[] y1 = new float[40];
            float[] gCoeff = new float[3];
            float[] y2 = new float[40];
            float gain_code = 0;
            int T0 = 0;
            int T0_frac = 0;
            float gain_pit = 0;
            float gp_limit = 0;
            int aIndex = 0;
            int aqIndex = 0;

            // The new frame goes into the second half of old_speech, after the previous frame's
            // 160 samples.
            AmrnbTool.floatCpDstStart(ref state.old_speech, speech, 160, state.new_speechIndex);
            //lpc
            AmrnbLpc.lpc(state, ref ai_poles);

            AmrnbLsp.lsp(state, ref ai_poles, ref ai_zeros, _lsp_new, ref ana);

            AmrnbLsp.dtx_buffer(state.mDtxEncState, _lsp_new, state.old_speech, state.new_speechIndex);
            // check_lsp updates the tone-stability counter from the previous LSPs and returns the
            // adaptive flag passed to each cl_ltp call.
            lsp_flag_ada = AmrnbLsp.check_lsp(ref state.tonStabCount, state.mLspState.lsp_old);

            // pre_big runs twice, with i_sf 0 and 80.
            i_subfr = 0; i_sf = 0;
            while (i_subfr < 2)
            {
                AmrnbSunframe.pre_big(ai_poles, i_sf, state);
                i_subfr++;
                i_sf += 80;
            }

            /*
            * Compute open loop pitch lag for the 20 ms frame
            */
            AmrnbOpenLoop.VAD1ol_ltp(state
                      , ref lags
                      , 1
                       );

            // Starts at -1 so the increment at the top of the loop gives 0, 1, 2, 3 for i_sf 0,
            // 40, 80, 120.
            i_subfr = -1;
            for (i_sf = 0; i_sf < 160; i_sf += 40)
            {
                i_subfr++;      //0,1,2,3  
                // Aq_index alternates 1, 0, 1, 0 and is passed to gainquant as its even_subframe
                // argument.
                Aq_index = 1 - Aq_index; //交替1，0，1，0

                AmrnbOpenLoop.subframePreProc(state, ai_poles, ai_zeros, ref xn, ref res, i_sf, aIndex, aqIndex);
                // cl_ltp gets a copy of the residual, so res itself stays as subframePreProc left
                // it.
                AmrnbTool.floatCp(ref res2, res, 40, 0);

                AmrnbSunframe.cl_ltp(state, lags, res2, xn, lsp_flag_ada, ref xn2, ref y1,
                                       ref T0, ref T0_frac, ref gain_pit, ref gCoeff, ref ana,
                                       ref gp_limit, i_sf);

                // Subframes 0 and 3 feed their closed-loop lag back into old_lags when the
                // matching gain flag is positive.
                if (i_subfr == 0 && state.ol_gain_flg[0] > 0)
                {
                    state.old_lags[1] = T0;
                }

                if (i_subfr == 3 && state.ol_gain_flg[1] > 0)
                {
                    state.old_lags[0] = T0;
                }

                AmrnbSunframe.cbsearch(i_subfr, xn2, state, T0, gain_pit, ref code, ref y2, ref ana);
                AmrnbGainQulity.gainquant(Aq_index, state.mGainQuantState, code, xn, xn2, y1, y2, gCoeff
                    , gp_limit, ref gain_pit, ref gain_code, ref ana);

                // Shifts the seven-entry pitch-gain history and appends this subframe's quantized
                // gain.
                for (int i = 0; i < 6; i++)
                    state.gp[i] = state.gp[i + 1];
                state.gp[6] = gain_pit;

                AmrnbSunframe.subframePostProc(state.old_speech, state.speechIndex, i_sf, gain_pit, gain_code, ai_zeros, synth, xn, code, y1, y2, ref state.mem_syn, ref state.mem_err, ref state.mem_w0, state.old_exc, state.excIndex, ref state.sharp, aqIndex);

                // Moves on to the next subframe's 11 coefficients in ai_poles and ai_zeros.
                aIndex += 11;
                aqIndex += 11;
            }
            // Keeps the last 143 weighted-speech, 154 excitation and 160 speech samples at the
            // front, matching the offsets wspIndex 143, excIndex 154 and new_speechIndex 160 for
            // the next frame.
            for (int i = 0; i < 143; i++)
            {
                state.old_wsp[i] = state.old_wsp[160 + i];
            }

            for (int i = 0; i < 154; i++)
            {
                state.old_exc[i] = state.old_exc[160 + i];
            }

            for (int i = 0; i < 160; i++)
            {
                state.old_speech[i] = state.old_speech[160 + i];
            }
        }
    }
}

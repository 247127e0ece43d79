using System;

namespace EVVONEX.Core
{
    /// <summary>
    /// Open-loop steps of the AMR-NB encoder: the pitch lag estimated once per frame on the
    /// weighted speech, and per subframe the impulse response, the LPC residual and the target
    /// of the pitch search.
    /// </summary>
    public class AmrnbOpenLoop
    {
        private const int M = 10;
        private const int MP1 = 11;
        private const int L_SUBFR = 40;
        private const int L_FRAME = 160;
        private const int PIT_MIN = 20;
        private const int PIT_MAX = 143;
        /// <summary>
        /// A shorter lag wins when its normalized correlation reaches 0.85 of the longer one's.
        /// </summary>
        private const float THRESHOLD = 0.85f;
        public const float gamma1 = 0.94f;
        public const float gamma2 = 0.6f;

        /// <summary>
        /// Open-loop pitch lag over the whole frame of weighted speech (old_wsp from wspIndex,
        /// with PIT_MAX samples of history before it); both entries of lags get it. idx is the
        /// half frame the search ends in (1: the frame's end).
        /// </summary>
        public static void VAD1ol_ltp(CodAmrState state, ref int[] lags, int idx)
        {
            float[] wsp = state.old_wsp;
            int start = state.wspIndex;

            float[] corr = new float[PIT_MAX + 1];
            for (int t = PIT_MIN; t <= PIT_MAX; t++)
            {
                double s = 0;
                for (int i = 0; i < L_FRAME; i++)
                {
                    s += (double)wsp[start + i] * wsp[start + i - t];
                }
                corr[t] = (float)s;
            }

            float max1, max2, max3;
            int p_max1 = Lag_max(corr, wsp, start, PIT_MAX, 4 * PIT_MIN, out max1);
            int p_max2 = Lag_max(corr, wsp, start, 4 * PIT_MIN - 1, 2 * PIT_MIN, out max2);
            int p_max3 = Lag_max(corr, wsp, start, 2 * PIT_MIN - 1, PIT_MIN, out max3);

            if (max1 * THRESHOLD < max2)
            {
                max1 = max2;
                p_max1 = p_max2;
            }
            if (max1 * THRESHOLD < max3)
            {
                p_max1 = p_max3;
            }

            state.vadSt.oldlag = p_max1;
            lags[0] = p_max1;
            lags[1] = p_max1;
        }

        /// <summary>
        /// The lag of the largest correlation between max_lag and min_lag (the shorter on a tie),
        /// and that correlation divided by the root energy of the lagged signal.
        /// </summary>
        private static int Lag_max(float[] corr, float[] wsp, int start, int max_lag, int min_lag, out float max)
        {
            float best = float.MinValue;
            int p_max = max_lag;
            for (int i = max_lag; i >= min_lag; i--)
            {
                if (corr[i] >= best)
                {
                    best = corr[i];
                    p_max = i;
                }
            }

            double t0 = 0;
            for (int i = 0; i < L_FRAME; i++)
            {
                double v = wsp[start + i - p_max];
                t0 += v * v;
            }
            if (t0 < 1)
            {
                t0 = 1;
            }
            max = (float)(best / Math.Sqrt(t0));
            return p_max;
        }

        /// <summary>
        /// For the subframe at i_sf: the impulse response of the weighted synthesis filter (hvec
        /// from h1Index), the LPC residual (res, and the excitation buffer), the weighting error
        /// signal and the target xn of the pitch search. aIndex and aqIndex point at the
        /// subframe's unquantized and quantized filters.
        /// </summary>
        public static void subframePreProc(CodAmrState state, float[] A, float[] Aq, ref float[] xn, ref float[] res, int i_sf, int aIndex, int aqIndex)
        {
            float[] Ap1 = new float[MP1];
            float[] Ap2 = new float[MP1];
            float[] zero = new float[M];

            AmrnbTool.Weight_Ai(A, aIndex, gamma1, Ap1);
            AmrnbTool.Weight_Ai(A, aIndex, gamma2, Ap2);

            float[] ai_zero = state.ai_zero;
            for (int i = 0; i <= M; i++)
            {
                ai_zero[i] = Ap1[i];
            }
            for (int i = MP1; i < ai_zero.Length; i++)
            {
                ai_zero[i] = 0;
            }
            AmrnbTool.Syn_filt(Aq, aqIndex, ai_zero, 0, state.hvec, state.h1Index, L_SUBFR, zero, 0, false);
            AmrnbTool.Syn_filt(Ap2, 0, state.hvec, state.h1Index, state.hvec, state.h1Index, L_SUBFR, zero, 0, false);

            AmrnbTool.Residu(Aq, aqIndex, state.old_speech, state.speechIndex + i_sf, res, 0, L_SUBFR);
            for (int i = 0; i < L_SUBFR; i++)
            {
                state.old_exc[state.excIndex + i_sf + i] = res[i];
            }

            AmrnbTool.Syn_filt(Aq, aqIndex, state.old_exc, state.excIndex + i_sf, state.mem_err, state.errorIndex, L_SUBFR, state.mem_err, 0, false);
            AmrnbTool.Residu(Ap1, 0, state.mem_err, state.errorIndex, xn, 0, L_SUBFR);
            AmrnbTool.Syn_filt(Ap2, 0, xn, 0, xn, 0, L_SUBFR, state.mem_w0, 0, false);
        }
    }
}

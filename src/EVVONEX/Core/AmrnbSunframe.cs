using System;

namespace EVVONEX.Core
{
    /// <summary>
    /// Subframe steps of the AMR-NB encoder in the 5.15 kbit/s mode: the weighted speech, the
    /// closed-loop pitch search (1/3 resolution), the 2-pulse algebraic codebook (9 bits) and the
    /// update of the excitation and the filter memories with the quantized gains.
    /// </summary>
    public class AmrnbSunframe
    {
        private const int M = 10;
        private const int MP1 = 11;
        private const int L_SUBFR = 40;
        private const int L_FRAME_BY2 = 80;
        private const int PIT_MIN = 20;
        private const int PIT_MAX = 143;
        private const int L_INTER_SRCH = 4;
        private const int L_INTER10 = 10;
        private const int UP_SAMP_MAX = 6;
        private const int STEP = 5;
        private const int NB_PULSE = 2;
        /// <summary>
        /// Pitch gains above 0.95 are clipped when the filter has had a sharp resonance.
        /// </summary>
        private const float GP_CLIP = 0.95f;
        /// <summary>
        /// Limit of the pitch gain in this mode, against bit errors at the decoder.
        /// </summary>
        private const float GP_MAX_MR515 = 13926 / 16384f;
        private const float SHARPMAX = 13017 / 16384f;

        /// <summary>
        /// Weighted speech of one half frame (i_sf 0 or 80): two subframes of speech through
        /// A(z/gamma1) / A(z/gamma2), into old_wsp from wspIndex + i_sf.
        /// </summary>
        public static void pre_big(float[] A_t, int i_sf, CodAmrState state)
        {
            float[] Ap1 = new float[MP1];
            float[] Ap2 = new float[MP1];
            int aOffset = i_sf > 0 ? 2 * MP1 : 0;
            int offset = i_sf;
            for (int subfr = 0; subfr < 2; subfr++)
            {
                AmrnbTool.Weight_Ai(A_t, aOffset, AmrnbOpenLoop.gamma1, Ap1);
                AmrnbTool.Weight_Ai(A_t, aOffset, AmrnbOpenLoop.gamma2, Ap2);
                AmrnbTool.Residu(Ap1, 0, state.old_speech, state.speechIndex + offset, state.old_wsp, state.wspIndex + offset, L_SUBFR);
                AmrnbTool.Syn_filt(Ap2, 0, state.old_wsp, state.wspIndex + offset, state.old_wsp, state.wspIndex + offset, L_SUBFR, state.mem_w, 0, true);
                aOffset += MP1;
                offset += L_SUBFR;
            }
        }

        /// <summary>
        /// Closed-loop pitch: searches the lag (its index into ana), builds the adaptive codebook
        /// vector in the excitation buffer, filters it (y1) and finds its gain, limited to 0.85.
        /// xn2 is the target left for the fixed codebook and res2 the residual left after the
        /// pitch contribution. gCoeff gets y1.y1 and xn.y1 for the gain quantizer.
        /// </summary>
        public static void cl_ltp(CodAmrState state, int[] T_op, float[] res2, float[] xn, short lsp_flag, ref float[] xn2, ref float[] y1,
            ref int T0, ref int T0_frac, ref float gain_pit, ref float[] gCoeff, ref short[] ana, ref float gp_limit, int i_sf)
        {
            float[] exc = state.old_exc;
            int excStart = state.excIndex + i_sf;
            int index;

            T0 = Pitch_fr(state, T_op, exc, excStart, xn, i_sf, ref T0_frac, out index);
            ana[AMRNBEncoder.anaIndex++] = (short)index;

            Pred_lt_3or6(exc, excStart, T0, T0_frac, L_SUBFR);
            AmrnbTool.Convolve(exc, excStart, state.hvec, state.h1Index, y1, L_SUBFR);

            gain_pit = G_pitch(xn, y1, gCoeff);

            bool gpc_flag = false;
            gp_limit = 2.0f;
            if (lsp_flag != 0 && gain_pit > GP_CLIP)
            {
                gpc_flag = check_gp_clipping(state.gp, gain_pit);
            }
            if (gain_pit > GP_MAX_MR515)
            {
                gain_pit = GP_MAX_MR515;
            }
            if (gpc_flag)
            {
                gp_limit = GP_CLIP;
            }

            for (int i = 0; i < L_SUBFR; i++)
            {
                xn2[i] = xn[i] - y1[i] * gain_pit;
                res2[i] = res2[i] - exc[excStart + i] * gain_pit;
            }
        }

        /// <summary>
        /// Fixed codebook of 2 signed pulses in 40 positions (7-bit position index and 2-bit sign
        /// index into ana), with the pitch sharpening of the previous gain folded into the impulse
        /// response and the code. code gets the codevector and y2 its filtered version.
        /// </summary>
        public static void cbsearch(int subNr, float[] xn2, CodAmrState state, int T0, float gain_pit, ref float[] code, ref float[] y2, ref short[] ana)
        {
            float[] h = new float[L_SUBFR];
            for (int i = 0; i < L_SUBFR; i++)
            {
                h[i] = state.hvec[state.h1Index + i];
            }
            float sharp = state.sharp;
            if (T0 < L_SUBFR)
            {
                for (int i = T0; i < L_SUBFR; i++)
                {
                    h[i] += h[i - T0] * sharp;
                }
            }

            float[] dn = new float[L_SUBFR];
            float[] sign = new float[L_SUBFR];
            for (int i = 0; i < L_SUBFR; i++)
            {
                double s = 0;
                for (int j = i; j < L_SUBFR; j++)
                {
                    s += xn2[j] * h[j - i];
                }
                if (s >= 0)
                {
                    sign[i] = 1;
                    dn[i] = (float)s;
                }
                else
                {
                    sign[i] = -1;
                    dn[i] = (float)-s;
                }
            }

            float[,] rr = new float[L_SUBFR, L_SUBFR];
            for (int i = 0; i < L_SUBFR; i++)
            {
                for (int j = i; j < L_SUBFR; j++)
                {
                    double s = 0;
                    for (int n = j; n < L_SUBFR; n++)
                    {
                        s += h[n - i] * h[n - j];
                    }
                    float v = (float)s * sign[i] * sign[j];
                    rr[i, j] = v;
                    rr[j, i] = v;
                }
            }

            int[] codvec = new int[NB_PULSE];
            search_2i40(subNr, dn, rr, codvec);

            int indx = 0;
            int rsign = 0;
            float[] pulseSign = new float[NB_PULSE];
            for (int i = 0; i < L_SUBFR; i++)
            {
                code[i] = 0;
            }
            for (int k = 0; k < NB_PULSE; k++)
            {
                int i = codvec[k];
                int index = i / STEP;
                int track = i % STEP;
                int first = AmrnbConst.trackTable[subNr * STEP + track];
                if (k == 0)
                {
                    track = 0;
                    if (first != 0)
                    {
                        index += 64;
                    }
                }
                else
                {
                    track = 1;
                    index <<= 3;
                }
                if (sign[i] > 0)
                {
                    code[i] = 1;
                    pulseSign[k] = 1;
                    rsign += 1 << track;
                }
                else
                {
                    code[i] = -1;
                    pulseSign[k] = -1;
                }
                indx += index;
            }

            for (int i = 0; i < L_SUBFR; i++)
            {
                float s = 0;
                if (i >= codvec[0])
                {
                    s += h[i - codvec[0]] * pulseSign[0];
                }
                if (i >= codvec[1])
                {
                    s += h[i - codvec[1]] * pulseSign[1];
                }
                y2[i] = s;
            }

            if (T0 < L_SUBFR)
            {
                for (int i = T0; i < L_SUBFR; i++)
                {
                    code[i] += code[i - T0] * sharp;
                }
            }

            ana[AMRNBEncoder.anaIndex++] = (short)indx;
            ana[AMRNBEncoder.anaIndex++] = (short)rsign;
        }

        /// <summary>
        /// With the quantized gains: the new pitch sharpening, the total excitation, the
        /// synthesized speech, and the memories of the error and weighting filters for the next
        /// subframe's target.
        /// </summary>
        public static void subframePostProc(float[] speech, int speechIndex, int i_sf, float gain_pit, float gain_code, float[] Aq, float[] synth,
            float[] xn, float[] code, float[] y1, float[] y2, ref float[] mem_syn, ref float[] mem_err, ref float[] mem_w0,
            float[] exc, int excIndex, ref float sharp, int aqIndex)
        {
            sharp = gain_pit;
            if (sharp > SHARPMAX)
            {
                sharp = SHARPMAX;
            }

            int excStart = excIndex + i_sf;
            for (int i = 0; i < L_SUBFR; i++)
            {
                exc[excStart + i] = gain_pit * exc[excStart + i] + gain_code * code[i];
            }

            AmrnbTool.Syn_filt(Aq, aqIndex, exc, excStart, synth, i_sf, L_SUBFR, mem_syn, 0, true);

            for (int i = L_SUBFR - M, j = 0; i < L_SUBFR; i++, j++)
            {
                mem_err[j] = speech[speechIndex + i_sf + i] - synth[i_sf + i];
                mem_w0[j] = xn[i] - y1[i] * gain_pit - y2[i] * gain_code;
            }
        }

        /// <summary>
        /// Integer lag with the largest normalized correlation in the search range, then the best
        /// 1/3 fraction around it. Subframe 0 searches around the open-loop lag; the others search
        /// near the previous subframe's lag and are coded as a 4-bit delta.
        /// </summary>
        private static int Pitch_fr(CodAmrState state, int[] T_op, float[] exc, int excStart, float[] xn, int i_subfr, ref int pit_frac, out int ana_index)
        {
            const int max_frac_lag = 84;
            int frac = -2;
            int last_frac = 2;
            int t0_min, t0_max;
            bool delta_search = true;

            if (i_subfr == 0)
            {
                delta_search = false;
                getRange(T_op[0], 5, 10, out t0_min, out t0_max);
            }
            else
            {
                getRange(state.T0_prev_subframe, 5, 9, out t0_min, out t0_max);
            }

            int t_min = t0_min - L_INTER_SRCH;
            int t_max = t0_max + L_INTER_SRCH;
            float[] corr = new float[t_max - t_min + 1];
            Norm_Corr(exc, excStart, xn, state.hvec, state.h1Index, t_min, t_max, corr);

            float max = corr[t0_min - t_min];
            int lag = t0_min;
            for (int i = t0_min + 1; i <= t0_max; i++)
            {
                if (corr[i - t_min] >= max)
                {
                    max = corr[i - t_min];
                    lag = i;
                }
            }

            if (!delta_search && lag > max_frac_lag)
            {
                frac = 0;
            }
            else if (delta_search)
            {
                int tmp_lag = state.T0_prev_subframe;
                if (tmp_lag - t0_min > 5)
                {
                    tmp_lag = t0_min + 5;
                }
                if (t0_max - tmp_lag > 4)
                {
                    tmp_lag = t0_max - 4;
                }
                if (lag == tmp_lag || lag == tmp_lag - 1)
                {
                    searchFrac(ref lag, ref frac, last_frac, corr, t_min);
                }
                else if (lag == tmp_lag - 2)
                {
                    frac = 0;
                    searchFrac(ref lag, ref frac, last_frac, corr, t_min);
                }
                else if (lag == tmp_lag + 1)
                {
                    last_frac = 0;
                    searchFrac(ref lag, ref frac, last_frac, corr, t_min);
                }
                else
                {
                    frac = 0;
                }
            }
            else
            {
                searchFrac(ref lag, ref frac, last_frac, corr, t_min);
            }

            ana_index = Enc_lag3(lag, frac, state.T0_prev_subframe, t0_min, t0_max, delta_search);
            state.T0_prev_subframe = lag;
            pit_frac = frac;
            return lag;
        }

        private static void getRange(int T0, int delta_low, int delta_range, out int t0_min, out int t0_max)
        {
            int temp = T0 - delta_low;
            if (temp < PIT_MIN)
            {
                temp = PIT_MIN;
            }
            t0_min = temp;
            temp += delta_range;
            if (temp > PIT_MAX)
            {
                temp = PIT_MAX;
                t0_min = PIT_MAX - delta_range;
            }
            t0_max = temp;
        }

        /// <summary>
        /// Correlation of the target with the filtered past excitation at each lag, divided by the
        /// root energy of the latter. corr[0] belongs to t_min.
        /// </summary>
        private static void Norm_Corr(float[] exc, int excStart, float[] xn, float[] h, int hStart, int t_min, int t_max, float[] corr)
        {
            float[] excf = new float[L_SUBFR];
            int k = excStart - t_min;
            AmrnbTool.Convolve(exc, k, h, hStart, excf, L_SUBFR);

            for (int i = t_min; i <= t_max; i++)
            {
                double s = 0;
                double s2 = 0;
                for (int j = 0; j < L_SUBFR; j++)
                {
                    s += xn[j] * excf[j];
                    s2 += excf[j] * excf[j];
                }
                if (s2 < 0.01)
                {
                    s2 = 0.01;
                }
                corr[i - t_min] = (float)(s / Math.Sqrt(s2));

                if (i != t_max)
                {
                    k--;
                    for (int j = L_SUBFR - 1; j > 0; j--)
                    {
                        excf[j] = excf[j - 1] + exc[k] * h[hStart + j];
                    }
                    excf[0] = exc[k];
                }
            }
        }

        /// <summary>
        /// Interpolates the correlation at the fractions frac..last_frac (thirds) around lag and
        /// keeps the best; a fraction of -2 or 2 moves to the next integer lag.
        /// </summary>
        private static void searchFrac(ref int lag, ref int frac, int last_frac, float[] corr, int t_min)
        {
            float max = Interpol_3(corr, lag - t_min, frac);
            for (int i = frac + 1; i <= last_frac; i++)
            {
                float corr_int = Interpol_3(corr, lag - t_min, i);
                if (corr_int > max)
                {
                    max = corr_int;
                    frac = i;
                }
            }
            if (frac == -2)
            {
                frac = 1;
                lag--;
            }
            if (frac == 2)
            {
                frac = -1;
                lag++;
            }
        }

        private static float Interpol_3(float[] x, int pos, int frac)
        {
            frac <<= 1;
            if (frac < 0)
            {
                frac += UP_SAMP_MAX;
                pos--;
            }
            double s = 0;
            for (int i = 0, k = 0; i < L_INTER_SRCH; i++, k += UP_SAMP_MAX)
            {
                s += x[pos - i] * AmrnbConst.inter_6[frac + k];
                s += x[pos + 1 + i] * AmrnbConst.inter_6[UP_SAMP_MAX - frac + k];
            }
            return (float)(s / 32768);
        }

        /// <summary>
        /// Index of the lag: 8 bits absolute in subframe 0 (1/3 steps up to 84 2/3, whole lags
        /// above), 4 bits relative to the previous lag otherwise.
        /// </summary>
        private static int Enc_lag3(int T0, int T0_frac, int T0_prev, int T0_min, int T0_max, bool delta_flag)
        {
            int index;
            if (!delta_flag)
            {
                if (T0 <= 85)
                {
                    index = T0 * 3 - 58 + T0_frac;
                }
                else
                {
                    index = T0 + 112;
                }
            }
            else
            {
                int tmp_lag = T0_prev;
                if (tmp_lag - T0_min > 5)
                {
                    tmp_lag = T0_min + 5;
                }
                if (T0_max - tmp_lag > 4)
                {
                    tmp_lag = T0_max - 4;
                }
                int uplag = T0 * 3 + T0_frac;
                int i = tmp_lag - 2;
                int tmp_ind = i * 3;
                if (tmp_ind >= uplag)
                {
                    index = T0 - tmp_lag + 5;
                }
                else
                {
                    i = (tmp_lag + 1) * 3;
                    if (i > uplag)
                    {
                        index = uplag - tmp_ind + 3;
                    }
                    else
                    {
                        index = T0 - tmp_lag + 11;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Adaptive codebook vector: the past excitation at lag T0 + frac/3, interpolated with the
        /// 10-tap-a-side filter, written over the subframe (which it can read back for short lags).
        /// </summary>
        private static void Pred_lt_3or6(float[] exc, int excStart, int T0, int frac, int L_subfr)
        {
            int x0 = excStart - T0;
            frac = -frac * 2;
            if (frac < 0)
            {
                frac += UP_SAMP_MAX;
                x0--;
            }
            for (int j = 0; j < L_subfr; j++)
            {
                int x1 = x0++;
                int x2 = x0;
                double s = 0;
                for (int i = 0, k = 0; i < L_INTER10; i++, k += UP_SAMP_MAX)
                {
                    s += exc[x1 - i] * AmrnbConst.inter_6_pred_lt[frac + k];
                    s += exc[x2 + i] * AmrnbConst.inter_6_pred_lt[UP_SAMP_MAX - frac + k];
                }
                exc[excStart + j] = (float)(s / 32768);
            }
        }

        /// <summary>
        /// Pitch gain xn.y1 / y1.y1 limited to 0..1.2; g_coeff gets y1.y1 and xn.y1.
        /// </summary>
        private static float G_pitch(float[] xn, float[] y1, float[] g_coeff)
        {
            float yy = (float)AmrnbTool.Dotproduct40(y1, y1) + 0.01f;
            float xy = (float)AmrnbTool.Dotproduct40(xn, y1);
            g_coeff[0] = yy;
            g_coeff[1] = xy;
            float gain = xy / yy;
            if (gain < 0)
            {
                gain = 0;
            }
            if (gain > 1.2f)
            {
                gain = 1.2f;
            }
            return gain;
        }

        /// <summary>
        /// True when the pitch gains of the last 7 subframes and this one add up, over 8, above
        /// GP_CLIP.
        /// </summary>
        private static bool check_gp_clipping(float[] gp, float g_pitch)
        {
            float sum = g_pitch;
            for (int i = 0; i < gp.Length; i++)
            {
                sum += gp[i];
            }
            return sum / 8 > GP_CLIP;
        }

        /// <summary>
        /// Best pulse pair: for each of the two track pairs of the subframe, every first pulse
        /// with the best second pulse, by the largest (correlation sum)^2 / energy.
        /// </summary>
        private static void search_2i40(int subNr, float[] dn, float[,] rr, int[] codvec)
        {
            double psk = -1;
            double alpk = 1;
            codvec[0] = 0;
            codvec[1] = 1;
            for (int track1 = 0; track1 < 2; track1++)
            {
                int p = subNr * 2 + track1 * 8;
                int ipos0 = AmrnbConst.startPos[p];
                int ipos1 = AmrnbConst.startPos[p + 1];
                for (int i0 = ipos0; i0 < L_SUBFR; i0 += STEP)
                {
                    double ps0 = dn[i0];
                    double alp0 = rr[i0, i0];
                    double sq = -1;
                    double alp = 1;
                    int ix = ipos1;
                    for (int i1 = ipos1; i1 < L_SUBFR; i1 += STEP)
                    {
                        double ps1 = ps0 + dn[i1];
                        double alp1 = alp0 + rr[i1, i1] + 2 * rr[i0, i1];
                        double sq1 = ps1 * ps1;
                        if (alp * sq1 - sq * alp1 > 0)
                        {
                            sq = sq1;
                            alp = alp1;
                            ix = i1;
                        }
                    }
                    if (alpk * sq - psk * alp > 0)
                    {
                        psk = sq;
                        alpk = alp;
                        codvec[0] = i0;
                        codvec[1] = ix;
                    }
                }
            }
        }
    }
}

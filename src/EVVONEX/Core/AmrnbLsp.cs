using System;

namespace EVVONEX.Core
{
    /// <summary>
    /// Line spectral pairs of the AMR-NB encoder: LPC to LSP conversion, interpolation over the
    /// subframes, the split vector quantizer of the 5.15 kbit/s mode, and the checks on the LSPs.
    /// LSPs are cosines (-1 to 1); LSFs are in Q15 of the sampling frequency (16384 is 4000 Hz),
    /// the unit of the quantizer tables.
    /// </summary>
    public class AmrnbLsp
    {
        private const int M = 10;
        private const int MP1 = 11;
        private const int NC = 5;
        private const int GRID_POINTS = 60;
        private const float LSF_GAP = 205;
        private const int DTX_HIST_SIZE = 8;

        /// <summary>
        /// Finds the LSPs of the last subframe's filter (ai_poles from 33), interpolates the
        /// unquantized filters of subframes 0-2 into ai_poles, quantizes the LSPs (3 indices into
        /// ana) and puts the four quantized filters into ai_zeros. The old LSPs move on.
        /// </summary>
        public static void lsp(CodAmrState state, ref float[] ai_poles, ref float[] ai_zeros, float[] lsp_new, ref short[] ana)
        {
            LspState st = state.mLspState;
            float[] lsp_new_q = new float[M];

            Az_lsp(ai_poles, 3 * MP1, lsp_new, st.lsp_old);
            Int_lpc(st.lsp_old, lsp_new, ai_poles, 3);

            Q_plsf_3(st, lsp_new, lsp_new_q, ana);
            Int_lpc(st.lsp_old_q, lsp_new_q, ai_zeros, 4);

            for (int i = 0; i < M; i++)
            {
                st.lsp_old[i] = lsp_new[i];
                st.lsp_old_q[i] = lsp_new_q[i];
            }
        }

        /// <summary>
        /// Keeps the LSPs and the log2 frame energy of the last 8 frames for the comfort noise of
        /// discontinuous transmission. speech holds the new frame from speechIndex.
        /// </summary>
        public static void dtx_buffer(DtxEncState st, float[] lsp_new, float[] speech, int speechIndex)
        {
            st.hist_ptr++;
            if (st.hist_ptr == DTX_HIST_SIZE)
            {
                st.hist_ptr = 0;
            }
            for (int i = 0; i < M; i++)
            {
                st.lsp_hist[st.hist_ptr * M + i] = lsp_new[i];
            }

            double frame_en = 0;
            for (int i = 0; i < 160; i++)
            {
                frame_en += (double)speech[speechIndex + i] * speech[speechIndex + i];
            }
            float log_en = 0;
            if (frame_en > 160)
            {
                log_en = (float)(Math.Log(frame_en / 160) / Math.Log(2));
            }
            st.log_en_hist[st.hist_ptr] = log_en;
        }

        /// <summary>
        /// Counts the frames in a row whose LSPs lie close together (a sharp resonance of the
        /// filter) and returns 1 once there have been 12, which lets the pitch gain be limited.
        /// </summary>
        public static short check_lsp(ref short count, float[] lsp)
        {
            float dist_min1 = float.MaxValue;
            for (int i = 3; i < M - 2; i++)
            {
                float dist = lsp[i] - lsp[i + 1];
                if (dist < dist_min1)
                {
                    dist_min1 = dist;
                }
            }

            float dist_min2 = float.MaxValue;
            for (int i = 1; i < 3; i++)
            {
                float dist = lsp[i] - lsp[i + 1];
                if (dist < dist_min2)
                {
                    dist_min2 = dist;
                }
            }

            float dist_th;
            if (lsp[1] > 32000 / 32768f)
            {
                dist_th = 600 / 32768f;
            }
            else if (lsp[1] > 30500 / 32768f)
            {
                dist_th = 800 / 32768f;
            }
            else
            {
                dist_th = 1100 / 32768f;
            }

            if (dist_min1 < 1500 / 32768f || dist_min2 < dist_th)
            {
                count++;
            }
            else
            {
                count = 0;
            }

            if (count >= 12)
            {
                count = 12;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// The roots of the symmetric and antisymmetric polynomials of A(z), found alternately
        /// on a cosine grid, refined by bisection and linear interpolation. When fewer than ten
        /// are found the old LSPs are kept.
        /// </summary>
        private static void Az_lsp(float[] a, int aStart, float[] lsp, float[] old_lsp)
        {
            float[] f1 = new float[NC + 1];
            float[] f2 = new float[NC + 1];
            f1[0] = 1;
            f2[0] = 1;
            for (int i = 0; i < NC; i++)
            {
                f1[i + 1] = a[aStart + i + 1] + a[aStart + M - i] - f1[i];
                f2[i + 1] = a[aStart + i + 1] - a[aStart + M - i] + f2[i];
            }

            int nf = 0;
            bool useF2 = false;
            float[] coef = f1;
            float xlow = Grid(0);
            float ylow = Chebps(xlow, coef);
            int j = 0;
            while (nf < M && j < GRID_POINTS)
            {
                j++;
                float xhigh = xlow;
                float yhigh = ylow;
                xlow = Grid(j);
                ylow = Chebps(xlow, coef);
                if (ylow * yhigh <= 0)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        float xmid = 0.5f * (xlow + xhigh);
                        float ymid = Chebps(xmid, coef);
                        if (ylow * ymid <= 0)
                        {
                            yhigh = ymid;
                            xhigh = xmid;
                        }
                        else
                        {
                            ylow = ymid;
                            xlow = xmid;
                        }
                    }
                    float x = xlow;
                    if (yhigh != ylow)
                    {
                        x = xlow - ylow * (xhigh - xlow) / (yhigh - ylow);
                    }
                    lsp[nf] = x;
                    nf++;
                    useF2 = !useF2;
                    coef = useF2 ? f2 : f1;
                    xlow = x;
                    ylow = Chebps(xlow, coef);
                }
            }

            if (nf < M)
            {
                for (int i = 0; i < M; i++)
                {
                    lsp[i] = old_lsp[i];
                }
            }
        }

        private static float Grid(int j)
        {
            return AmrnbConst.grid[j] / 32768f;
        }

        /// <summary>
        /// Evaluates a fifth-order Chebyshev series at x.
        /// </summary>
        private static float Chebps(float x, float[] f)
        {
            float x2 = 2 * x;
            float b2 = 1;
            float b1 = x2 + f[1];
            for (int i = 2; i < NC; i++)
            {
                float b0 = x2 * b1 - b2 + f[i];
                b2 = b1;
                b1 = b0;
            }
            return x * b1 - b2 + 0.5f * f[NC];
        }

        /// <summary>
        /// Filters of the subframes from the LSPs interpolated between the old and the new frame:
        /// 3/4 old in subframe 0, 1/2 in 1, 1/4 in 2, the new LSPs in 3. count is 3 when the last
        /// filter is already there, else 4.
        /// </summary>
        private static void Int_lpc(float[] lsp_old, float[] lsp_new, float[] az, int count)
        {
            float[] lsp = new float[M];
            for (int k = 0; k < count; k++)
            {
                float fac_new = (k + 1) * 0.25f;
                for (int i = 0; i < M; i++)
                {
                    lsp[i] = lsp_old[i] * (1 - fac_new) + lsp_new[i] * fac_new;
                }
                Lsp_Az(lsp, az, k * MP1);
            }
        }

        private static void Lsp_Az(float[] lsp, float[] a, int aStart)
        {
            float[] f1 = new float[NC + 1];
            float[] f2 = new float[NC + 1];
            Get_lsp_pol(lsp, 0, f1);
            Get_lsp_pol(lsp, 1, f2);
            for (int i = NC; i > 0; i--)
            {
                f1[i] += f1[i - 1];
                f2[i] -= f2[i - 1];
            }
            a[aStart] = 1;
            for (int i = 1, j = M; i <= NC; i++, j--)
            {
                a[aStart + i] = 0.5f * (f1[i] + f2[i]);
                a[aStart + j] = 0.5f * (f1[i] - f2[i]);
            }
        }

        /// <summary>
        /// The polynomial whose roots are the LSPs lsp[start], lsp[start + 2], ...
        /// </summary>
        private static void Get_lsp_pol(float[] lsp, int start, float[] f)
        {
            f[0] = 1;
            f[1] = -2 * lsp[start];
            for (int i = 2; i <= NC; i++)
            {
                float b = -2 * lsp[start + 2 * i - 2];
                f[i] = b * f[i - 1] + 2 * f[i - 2];
                for (int j = i - 1; j > 1; j--)
                {
                    f[j] += b * f[j - 1] + f[j - 2];
                }
                f[1] += b;
            }
        }

        /// <summary>
        /// Split VQ of the prediction residual of the LSFs (3 + 3 + 4 values, 8 + 8 + 7 bits), with
        /// the first-order MA prediction from the last quantized residual.
        /// </summary>
        private static void Q_plsf_3(LspState st, float[] lsp1, float[] lsp1_q, short[] ana)
        {
            float[] lsf1 = new float[M];
            float[] wf1 = new float[M];
            float[] lsf_p = new float[M];
            float[] lsf_r1 = new float[M];
            float[] lsf1_q = new float[M];

            for (int i = 0; i < M; i++)
            {
                lsf1[i] = (float)(Math.Acos(Clamp(lsp1[i])) * 16384 / Math.PI);
            }
            Lsf_wt(lsf1, wf1);

            for (int i = 0; i < M; i++)
            {
                lsf_p[i] = AmrnbConst.mean_lsf_3[i] + st.past_rq[i] * AmrnbConst.pred_fac_3[i] / 32768f;
                lsf_r1[i] = lsf1[i] - lsf_p[i];
            }

            ana[AMRNBEncoder.anaIndex++] = Vq_subvec(lsf_r1, 0, AmrnbConst.dico1_lsf_3, wf1, 3, 256, 3);
            ana[AMRNBEncoder.anaIndex++] = Vq_subvec(lsf_r1, 3, AmrnbConst.dico2_lsf_3, wf1, 3, 256, 6);
            ana[AMRNBEncoder.anaIndex++] = Vq_subvec(lsf_r1, 6, AmrnbConst.mr515_3_lsf, wf1, 4, 128, 4);

            for (int i = 0; i < M; i++)
            {
                lsf1_q[i] = lsf_r1[i] + lsf_p[i];
                st.past_rq[i] = lsf_r1[i];
            }

            float min = LSF_GAP;
            for (int i = 0; i < M; i++)
            {
                if (lsf1_q[i] < min)
                {
                    lsf1_q[i] = min;
                }
                min = lsf1_q[i] + LSF_GAP;
            }

            for (int i = 0; i < M; i++)
            {
                lsp1_q[i] = (float)Math.Cos(lsf1_q[i] * Math.PI / 16384);
            }
        }

        private static float Clamp(float x)
        {
            if (x > 1)
            {
                return 1;
            }
            if (x < -1)
            {
                return -1;
            }
            return x;
        }

        /// <summary>
        /// Weights of the LSFs from the distance to their neighbours: close LSFs (a formant) weigh
        /// more.
        /// </summary>
        private static void Lsf_wt(float[] lsf, float[] wf)
        {
            wf[0] = lsf[1];
            for (int i = 1; i < 9; i++)
            {
                wf[i] = lsf[i + 1] - lsf[i - 1];
            }
            wf[9] = 16384 - lsf[8];

            for (int i = 0; i < M; i++)
            {
                float temp = wf[i] - 1843;
                if (temp < 0)
                {
                    wf[i] = 3427 - wf[i] * 28160 / 32768f;
                }
                else
                {
                    wf[i] = 1843 - temp * 6242 / 32768f;
                }
                wf[i] *= 8;
            }
        }

        /// <summary>
        /// Searches the codebook for the vector of dim values nearest to lsf_r1 from start in the
        /// weighted distance, steps by step values between entries, writes the chosen vector back
        /// into lsf_r1 and returns its index.
        /// </summary>
        private static short Vq_subvec(float[] lsf_r1, int start, short[] dico, float[] wf, int dim, int size, int step)
        {
            double dist_min = double.MaxValue;
            int index = 0;
            for (int i = 0; i < size; i++)
            {
                double dist = 0;
                for (int k = 0; k < dim; k++)
                {
                    double temp = (lsf_r1[start + k] - dico[i * step + k]) * wf[start + k] / 32768.0;
                    dist += temp * temp;
                }
                if (dist < dist_min)
                {
                    dist_min = dist;
                    index = i;
                }
            }
            for (int k = 0; k < dim; k++)
            {
                lsf_r1[start + k] = dico[index * step + k];
            }
            return (short)index;
        }
    }
}

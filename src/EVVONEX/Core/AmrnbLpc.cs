/*
 * Computes 10th-order linear-prediction coefficients for a frame. lpc windows the last 240 samples
 * of the speech history and Autocorr forms 11 autocorrelation lags. A lag window and small
 * adjustments to r[0] condition them, and Levinson solves for the predictor, writing it into the
 * fourth 11-entry slot of the caller's array and into state.old_A.
 */
using UnityEngine;
using UnityEngine.UI;


namespace EVVONEX.Core
{
    public class AmrnbLpc
    {
        public AmrnbLpc()
        {
        }

        /// <summary>
        /// Windows 240 samples starting at xOffset, then sums the lag-i products over six 40-sample
        /// blocks for lags 0 to 10; the 11 zeros after the window make any product that runs past
        /// sample 239 count as zero.
        /// </summary>
        public static void Autocorr(float[] x, ref float[] r, int xOffset)
        {
            int i, j;
            float[] y = new float[251];
            for (i = 0; i < 240; i++)
                y[i] = x[i + xOffset] * AmrnbConst.window_200_40[i];

            AmrnbTool.floatResetZero(ref y, 11, 240);
            for (i = 0; i <= 10; i++)
            {
                double temp = 0;
                for (j = 0; j < 240; j += 40)
                {
                    temp += AmrnbTool.Dotproduct40My(y, y, j, j + i);
                }
                r[i] = (float)temp;
            }
        }

        /// <summary>
        /// Levinson-Durbin recursion of order 10. Each step m computes a reflection coefficient
        /// from the current predictor, updates the predictor in pairs in place, and shrinks the
        /// prediction error alp by the factor 1 - rc². An error at or below zero is replaced by
        /// 0.01, so the later divisions stay defined.
        /// </summary>
        private static void Levinson(CodAmrState state, float[] r, ref float[] A, int offset = 0)
        {
            float temp;
            float swap;
            float alp;
            float[] rc = new float[10];
            int i, j, m;

            rc[0] = -r[1] / r[0];
            A[0 + offset] = 1;
            A[1 + offset] = rc[0];

            alp = r[0] + r[1] * rc[0];
            if (alp <= 0)
            {
                alp = 0.01f;
            }

            for (m = 2; m <= 10; m++)
            {
                temp = 0;
                for (i = 0; i < m; i++)
                {
                    temp += r[m - i] * A[i + offset];
                }

                rc[m - 1] = -temp / alp;
                // Entries i and m-i are updated as a pair from their old values; when m is even,
                // the middle entry is both and becomes A[i](1+rc).
                for (i = 1; i <= m / 2; i++)
                {
                    j = m - i;
                    swap = A[i + offset] + rc[m - 1] * A[j + offset];
                    A[j + offset] = A[j + offset] + rc[m - 1] * A[i + offset];
                    A[i + offset] = swap;
                }

                A[m + offset] = rc[m - 1];

                alp = alp + rc[m - 1] * temp;
                if (alp <= 0)
                    alp = 0.01f;
            }
            // The result is also kept in state.old_A.
            AmrnbTool.floatCp(ref state.old_A, A, 11, offset);
        }

        /// <summary>
        /// Analyzes the window at p_windowIndex and tapers lags 1 to 10 with lag_wind. It raises
        /// r[0] slightly and floors it at 1, so Levinson's first division is by at least 1, then
        /// writes the predictor at offset 33 of a.
        /// </summary>
        public static void lpc(CodAmrState state, ref float[] a)
        {
            int i;
            float[] r = new float[11];

            Autocorr(state.old_speech, ref r, state.p_windowIndex);
            for (i = 1; i <= 10; i++)
                r[i] = r[i] * lag_wind[i - 1];

            r[0] *= 1.0001f;
            if (r[0] < 1.0f)
                r[0] = 1.0f;

            Levinson(state, r, ref a, 33);
        }
        /// <summary>
        /// Ten factors falling from about 0.9989 to about 0.8949, applied to lags 1 to 10.
        /// </summary>
        public static float[] lag_wind = new float[] {
            (float)0.99889034,
            (float)0.99556852,
            (float)0.99005681,
            (float)0.98239166,
            (float)0.97262347,
            (float)0.96081644,
            (float)0.94704735,
            (float)0.93140495,
            (float)0.91398895,
            (float)0.89490914,
        };
    }
}

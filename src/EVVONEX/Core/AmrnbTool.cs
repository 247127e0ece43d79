namespace EVVONEX.Core
{
    /// <summary>
    /// Array and filter helpers of the AMR-NB encoder. Every filter works on subframes of 40
    /// samples with tenth-order coefficient sets of 11 values (a[0] = 1), each array read from
    /// the offset given.
    /// </summary>
    public class AmrnbTool
    {
        public const int M = 10;
        public const int MP1 = 11;
        public const int L_SUBFR = 40;

        /// <summary>
        /// Sets n values to 0 from start.
        /// </summary>
        public static void floatResetZero(ref float[] data, int n, int start)
        {
            for (int i = 0; i < n; i++)
            {
                data[start + i] = 0;
            }
        }

        /// <summary>
        /// Copies n values of src, from srcStart, to the start of dst.
        /// </summary>
        public static void floatCp(ref float[] dst, float[] src, int n, int srcStart)
        {
            for (int i = 0; i < n; i++)
            {
                dst[i] = src[srcStart + i];
            }
        }

        /// <summary>
        /// Copies the first n values of src into dst from dstStart.
        /// </summary>
        public static void floatCpDstStart(ref float[] dst, float[] src, int n, int dstStart)
        {
            for (int i = 0; i < n; i++)
            {
                dst[dstStart + i] = src[i];
            }
        }

        public static double Dotproduct40(float[] x, float[] y)
        {
            return Dotproduct40My(x, y, 0, 0);
        }

        /// <summary>
        /// Sum of 40 products, x from xStart and y from yStart.
        /// </summary>
        public static double Dotproduct40My(float[] x, float[] y, int xStart, int yStart)
        {
            double sum = 0;
            for (int i = 0; i < L_SUBFR; i++)
            {
                sum += (double)x[xStart + i] * y[yStart + i];
            }
            return sum;
        }

        /// <summary>
        /// Bandwidth expansion: ap[i] = a[i] * gamma^i.
        /// </summary>
        public static void Weight_Ai(float[] a, int aStart, float gamma, float[] ap)
        {
            float fac = gamma;
            ap[0] = a[aStart];
            for (int i = 1; i <= M; i++)
            {
                ap[i] = a[aStart + i] * fac;
                fac *= gamma;
            }
        }

        /// <summary>
        /// LPC residual, y[n] = x[n] + sum a[i] x[n-i]; x needs the 10 samples before xStart.
        /// </summary>
        public static void Residu(float[] a, int aStart, float[] x, int xStart, float[] y, int yStart, int lg)
        {
            for (int n = 0; n < lg; n++)
            {
                double s = x[xStart + n];
                for (int i = 1; i <= M; i++)
                {
                    s += a[aStart + i] * x[xStart + n - i];
                }
                y[yStart + n] = (float)s;
            }
        }

        /// <summary>
        /// Synthesis filter 1/A(z), y[n] = x[n] - sum a[i] y[n-i], with the last 10 outputs of the
        /// previous call in mem (newest last). x and y may be the same array. With update set,
        /// mem takes the last 10 outputs.
        /// </summary>
        public static void Syn_filt(float[] a, int aStart, float[] x, int xStart, float[] y, int yStart, int lg, float[] mem, int memStart, bool update)
        {
            float[] yy = new float[lg + M];
            for (int i = 0; i < M; i++)
            {
                yy[i] = mem[memStart + i];
            }
            for (int n = 0; n < lg; n++)
            {
                double s = x[xStart + n];
                for (int i = 1; i <= M; i++)
                {
                    s -= a[aStart + i] * yy[M + n - i];
                }
                yy[M + n] = (float)s;
            }
            for (int n = 0; n < lg; n++)
            {
                y[yStart + n] = yy[M + n];
            }
            if (update)
            {
                for (int i = 0; i < M; i++)
                {
                    mem[memStart + i] = yy[lg + i];
                }
            }
        }

        /// <summary>
        /// y = x convolved with h over lg samples: y[n] = sum x[i] h[n-i], i = 0..n.
        /// </summary>
        public static void Convolve(float[] x, int xStart, float[] h, int hStart, float[] y, int lg)
        {
            for (int n = 0; n < lg; n++)
            {
                double s = 0;
                for (int i = 0; i <= n; i++)
                {
                    s += x[xStart + i] * h[hStart + n - i];
                }
                y[n] = (float)s;
            }
        }
    }
}

/*
 * Quantizes the pitch gain and fixed-codebook gain of one 40-sample subframe. gc_pred predicts the
 * code gain from the codevector energy and four past quantized energies, calc_filt_energies builds
 * five error coefficients, and Qua_gain picks the table entry with the smallest weighted error.
 * gainquant writes the chosen index into the parameter array at AMRNBEncoder.anaIndex and pushes
 * 160 plus that index onto the prediction history, which the next subframe's gc_pred reads. Pow2
 * and Log2_norm are fixed-point table helpers for the power and logarithm steps.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace EVVONEX.Core
{
    internal class AmrnbGainQulity
    {
        public AmrnbGainQulity()
        {
        }
        #region 私有方法

        /// <summary>
        /// Searches 64 pairs in table_lowrates, each a pitch gain stored next to a code-gain
        /// factor, and returns the index of the pair with the smallest weighted error; pairs whose
        /// pitch gain exceeds gp_limit are skipped. Because the comparison is strict, the earliest
        /// of equal errors wins, and if every pair is skipped index 0 is used.
        /// </summary>
        static short Qua_gain(int gcode0_exp, int gcode0_fra, float[] coeff, float gp_limit, ref float gain_pit, ref float gain_cod, ref int qua_ener_index)
        {
            float errial = 0; ;
            float b = 0;
            float c = 0;
            float cod2 = 0;
            float e = 0;
            float f = 0;
            float g = 0;
            float h = 0;
            int index;
            int best_index = 0;

            // The predicted code gain as an integer, built from its exponent and fraction.
            h = Pow2(gcode0_exp, gcode0_fra);

            int l = 0;
            int m = 0;
            short NB_QUA = 64;
            qua_ener_index = 160;
            g = float.MaxValue;
            int tV = 0;
            for (index = 0; index < NB_QUA; index++)
            {
                errial = AmrnbConst.table_lowrates[tV++];
                c = AmrnbConst.table_lowrates[tV++];

                if (errial > gp_limit)
                    continue;


                c = c * h;
                b = errial * errial;
                cod2 = c * c;
                e = c * errial;

                // Error for candidate gains gp and gc: coeff[0]gp² + coeff[1]gp + coeff[2]gc² +
                // coeff[3]gc + coeff[4]gp·gc, in the order calc_filt_energies produces.
                f = coeff[0] * b;
                f += coeff[1] * errial;
                f += coeff[2] * cod2;
                f += coeff[3] * c;
                f += coeff[4] * e;

                if (f < g)
                {
                    g = f;
                    best_index = index;
                }
            }

            tV = best_index << 1;
            gain_pit = AmrnbConst.table_lowrates[tV++];

            // The final code gain is rebuilt in fixed point: the table factor scaled by 4096,
            // times Pow2(14, fraction), shifted by the exponent.
            m = (int)(4096f * AmrnbConst.table_lowrates[tV]);
            l = Pow2(14, gcode0_fra);

            // For exponents below 11 the product is shifted right by 25 minus the exponent, for
            // example 15 places for exponent 10. From 11 up it is shifted left by the exponent
            // minus 9 and checked by shifting back: if bits were lost it becomes 32767, otherwise
            // it is shifted down 16 places.
            if (gcode0_exp < 11)
            {
                gain_cod = (m * l) >> (25 - gcode0_exp);
            }
            else
            {
                index = (m * l) << (gcode0_exp - 9);
                if ((index >> (gcode0_exp - 9)) != m * l)
                    gain_cod = 32767;
                else
                    gain_cod = index >> 16;
            }

            gain_cod = gain_cod * 0.5f;
            // Passes 160 plus the chosen index back to the caller, which stores it in the
            // prediction history.
            qua_ener_index = qua_ener_index + best_index;
            return (short)best_index;
        }

        /// <summary>
        /// Fixed-point 2 to the power of (exponent + fraction/32768). The top 5 bits of the 15-bit
        /// fraction pick a pow2_table entry, and the low 10 bits, scaled to Q15, interpolate toward
        /// the next entry; for example, a fraction of 1024 gives index 1 with nothing to
        /// interpolate. The result is shifted right by 30 minus the exponent and rounded by the bit
        /// just below the cut; exponents below -1 give 0.
        /// </summary>
        static int Pow2(int exponent, int fraction)
        {
            int index, temp, diff;
            int L_x = 0;

            index = fraction >> 10;
            temp = (fraction << 5) & 0x7fff;
            L_x = AmrnbConst.pow2_table[index] << 16;
            diff = AmrnbConst.pow2_table[index] - AmrnbConst.pow2_table[index + 1];
            L_x -= diff * temp << 1;

            if (exponent >= -1)
            {
                int round = 30 - exponent;
                if ((L_x & (1 << (round - 1))) != 0)
                {
                    L_x = (L_x >> round) + 1;
                }
                else
                    L_x = L_x >> round;
            }
            else
                L_x = 0;

            return L_x;
        }

        #endregion
        /// <summary>
        /// Quantizes one subframe's gains into gain_pit and gain_cod. The history update here must
        /// follow Qua_gain, so the next subframe predicts from this subframe's choice.
        /// </summary>
        public static void gainquant(int even_subframe, GainQuantState state, float[] code, float[] xn, float[] xn2, float[] y1, float[] y2, float[] gcoeff, float gp_limit, ref float gain_pit, ref float gain_cod, ref short[] anap)
        {
            float[] coeff = new float[5];
            float en = 0;
         
            int i;
            int gcode0_exp = 0;
            int gcode0_fra = 0;
            int index = 0;
            gc_pred(state.gc_predSt, code, ref gcode0_exp, ref gcode0_fra, ref en);

            calc_filt_energies(xn, y1, y2, gcoeff, ref coeff);


            anap[AMRNBEncoder.anaIndex++] = Qua_gain(gcode0_exp, gcode0_fra, coeff,  gp_limit, ref gain_pit, ref gain_cod, ref index);

            // Drops the oldest of the four entries and puts the new one at [0].
            for (i = 3; i > 0; i--)
            {
                state.gc_predSt[i] = state.gc_predSt[i - 1];
            }

            state.gc_predSt[0] = index;
        }

        /// <summary>
        /// Predicts the code gain: it measures the energy of the 40-sample codevector, takes its
        /// log2 in fixed point, and adds weighted qua_gain_code values for the four past indices,
        /// the newest weighted most. It returns the prediction split into an integer exponent and a
        /// 15-bit fraction.
        /// </summary>
        static void gc_pred(int[] past_qua_en, float[] code, ref int gcode0_exp, ref int gcode0_fra, ref float en)
        {
            double temp;
            int exp = 0;
            int frac = 0;
            int l_temp;
            int exp_code;
            double ener_code;
            int exp_gcode0 = 0;

            temp = AmrnbTool.Dotproduct40(code, code);

            // Scales the energy by 2^27 into an integer.
            l_temp = (int)(temp * 134217728f);
            if (l_temp < 0)
            {
                l_temp = int.MaxValue;
            }

            double dd = l_temp;
            byte[] aa = new byte[8];
            aa = BitConverter.GetBytes(dd);
            // Reads the 11-bit biased exponent from the top two bytes of the little-endian IEEE
            // 754 double. Minus 1022 it is the bit length of l_temp, so exp_code moves the top bit
            // to bit 30. Example: 1024 has exponent field 1033, which gives 11 and a shift of 20,
            // and 1024<<20 is 2^30.
            ener_code = ((aa[7] & 0x7f) << 4 | aa[6] >> 4) - 1022;

            exp_code = (int)(31 - ener_code);

            l_temp <<= exp_code;

            Log2_norm(l_temp, exp_code, ref exp, ref frac);

            l_temp = exp * -49320 + ((frac * -24660) >> 15 << 1);
            l_temp += 2134784;

            l_temp <<= 9;
            l_temp += 5571 * AmrnbConst.qua_gain_code[past_qua_en[0]];
            l_temp += 4751 * AmrnbConst.qua_gain_code[past_qua_en[1]];
            l_temp += 2785 * AmrnbConst.qua_gain_code[past_qua_en[2]];
            l_temp += 1556 * AmrnbConst.qua_gain_code[past_qua_en[3]];

            l_temp >>= 15;
            l_temp *= 10886;
            l_temp >>= 9;

            // The arithmetic shift rounds down, so the fraction always lies in 0..32767:
            // 3*32768+100 gives 3 and 100, and -1 gives -1 and 32767.
            exp_gcode0 = l_temp >> 15;

            gcode0_exp = exp_gcode0;
            gcode0_fra = l_temp - exp_gcode0 * 32768;
        }




        /// <summary>
        /// Fills the five error coefficients that Qua_gain uses, in the order gp², gp, gc², gc,
        /// gp·gc. The pitch terms come from gCoeff; the code terms come from correlations of the
        /// filtered codevector y2 with itself, with the target xn and with the filtered pitch part
        /// y1, each raised by 0.01.
        /// </summary>
        static void calc_filt_energies(float[] xn, float[] y1, float[] y2, float[] gCoeff, ref float[] coeff)
        {
            float temp;
            float constant = 0.01f;

            coeff[0] = (gCoeff[0]);
            coeff[1] = (-2 * gCoeff[1]);

            temp = (float)AmrnbTool.Dotproduct40(y2, y2);
            temp += constant;
            coeff[2] = (temp);

            temp = (float)AmrnbTool.Dotproduct40(xn, y2);
            temp += constant;
            coeff[3] = (-2 * temp);

            temp = (float)AmrnbTool.Dotproduct40(y1, y2);
            temp += constant;
            coeff[4] = (2 * temp);
        }

        /// <summary>
        /// Fixed-point log2 of a value normalized so that bit 30 is set: bits 25 to 29 choose one
        /// of 32 log2_table intervals, and the next 15 bits interpolate within it. The exponent is
        /// 30 minus the normalization shift, so x = 2^30 after a shift of 20 gives 10 with fraction
        /// log2_table[0]. Non-positive input returns 0 for both, which covers a zero-energy
        /// codevector.
        /// </summary>
        static void Log2_norm(int x, int exp, ref int exponent, ref int fraction)
        {
            int i;
            int l_temp;

            if (x <= 0)
            {
                exponent = 0;
                fraction = 0;
                return;
            }

            i = x >> 25;
            i = i - 32;

            l_temp = x >> 9;
            l_temp = l_temp & 0xfffe;

            l_temp = ((AmrnbConst.log2_table[i] << 16)-
               l_temp * (AmrnbConst.log2_table[i] - AmrnbConst.log2_table[i + 1]));

            fraction = l_temp >> 16;
            exponent = 30 - exp;
        }
    }
}

/*
 * Static helpers: a seeded pseudo-random generator whose state persists across calls, and
 * conversions between the current time and Unix timestamps.
 */
using System;
using UnityEngine;
namespace EVVONEX.Core
{
    public class Help
    {
        /// <summary>
        /// Applies a linear congruential step to the shared seed, keeps 31 bits through the mask,
        /// then scales the result to 0..9999. From seed 0 the seed becomes 12345, and 12345 /
        /// 2147483648 * 10000 ≈ 0.057 truncates to 0.
        /// </summary>
        public static long GetRandomByTime()
        {
            long multiplier = 1103515245;
            long increment = 12345;
            long modulus = 2147483648;
            
            rseed = (rseed * multiplier + increment) & (modulus - 1);
            long result = rseed;
            result = (long)((double)result / modulus * 10000);
            
            return result;
        }
        private static long rseed = 0;
        private static long seed(int seed)
        {
            rseed = seed;
            return 0;
        }
        /// <summary>
        /// Replaces the shared seed, so the same seed repeats the same sequence.
        /// </summary>
        public static void SetSeed(long se)
        {
            rseed = se;
        }

        /// <summary>
        /// 获得Unix时间戳
        /// </summary>
        public static long GetCurrentTimeStamp()
        {
            DateTime d1 = DateTime.UtcNow;
            DateTime d2 = TimeZone.CurrentTimeZone.ToLocalTime(
                new DateTime(1970, 1, 1, 0, 0, 0, 0)).ToUniversalTime();
            // Ticks are 100 ns, so dividing by 10000 gives milliseconds.
            long result = (d1.Ticks - d2.Ticks) / 10000;
            return result;
        }

        /// <summary>
        /// 时间戳转换为本地时间
        /// </summary>
        public static System.DateTime TimeStamp2LocalDateTime(long timeStamp)
        {
            System.DateTime dateTime_start = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
            // Treats the timestamp as seconds, whereas GetCurrentTimeStamp returns milliseconds.
            System.DateTime target = dateTime_start.AddSeconds(timeStamp);
            return target;
        }

    }
}

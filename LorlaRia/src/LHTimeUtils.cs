/*
 * Converts between DateTime values and Unix-epoch millisecond timestamps. On the way back it reads
 * the input as either seconds or milliseconds.
 */
using System;

namespace LorlaRia
{
    public class LHTimeUtils
    {
        public LHTimeUtils()
        {
        }

        //时间戳
        //获取指定时间的Unix毫秒时间戳:
        public static long DateTimeToUnixMills(DateTime time)
        {
            var startTime = new DateTime(1970, 1, 1, 0, 0, 00);
            // Ticks are 100 ns, so 1970-01-01 00:00:01 gives 10,000,000 ticks and 1000 ms. The
            // input's Kind is ignored here, whereas CurrentTimeMills uses UtcNow.
            var ts = new TimeSpan(time.Ticks - startTime.Ticks);
            return Convert.ToInt64(ts.TotalMilliseconds);
        }

        //获取当前时间的Unix毫秒时间戳
        public static long CurrentTimeMills()
        {
            var startTime = new DateTime(1970, 1, 1, 0, 0, 00);
            var ts = new TimeSpan(DateTime.UtcNow.Ticks - startTime.Ticks);
            return Convert.ToInt64(ts.TotalMilliseconds);
        }

        //以2147483647  为界限 判断时间戳是秒还是毫秒
        public static DateTime JavaTimeMills2DateTime(long javaTimeMills)
        {
            var startTime = new DateTime(1970, 1, 1);
            long startTicks = startTime.Ticks;
            long javaTicks = javaTimeMills;
            // int.MaxValue splits the units. 1,600,000,000 is read as seconds and multiplied by
            // 10,000,000 ticks, while 1,600,000,000,000 is read as milliseconds and multiplied by
            // 10,000.
            if (javaTimeMills > 2147483647)
            {
                javaTicks = javaTimeMills * 10000;
            }
            else
            {
                javaTicks = javaTimeMills * 10000000;
            }

            DateTime dateTime = new DateTime(javaTicks + startTicks);
            // The result is shifted by a fixed 8 hours and has Kind Unspecified.
            return dateTime.AddHours(8);
        }

    }
}

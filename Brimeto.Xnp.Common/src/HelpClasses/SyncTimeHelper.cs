/*
 * Converts between DateTime and TSyncTime, which holds a Windows file time split into low and high
 * 32-bit halves. Values going out come from ToFileTimeUtc, and values coming in are rejoined by
 * SyncTimeToTicks and passed to FromFileTimeUtc, so every conversion goes through UTC file time.
 */
using System;

using Brimeto.Core.CommonTypes;
using Brimeto.Types;



namespace Brimeto.Xnp.Common.HelpClasses
{
    public static class SyncTimeHelper
    {
        public static TSyncTime GetSyncTime()
        {
            long longTime = DateTime.Now.ToFileTimeUtc();

            // The low half comes first, then the high half, which is the constructor order used
            // throughout this class.
            TSyncTime syncTime = new TSyncTime(
                (TU32)(uint)(longTime & 0xFFFFFFFF),
                (TU32)(uint)(longTime >> 32));
            return syncTime;
        }
        /// <summary>
        /// Convert a TSyncTime to a local time Datetime.
        /// </summary>
        public static DateTime SyncTimeToLocalDateTime(TSyncTime syncTime)
        {
            DateTime date;
            try
            {
                date = DateTime.FromFileTimeUtc(SyncTimeToTicks(syncTime));
            }
            catch(ArgumentOutOfRangeException)
            {
                // A file time outside DateTime's range falls back to MinValue before the local
                // conversion.
                date = DateTime.MinValue;
            }
            return date.ToLocalTime();
        }

        public static TSyncTime LocalDateTimeToSyncTime(DateTime dateTime)
        {
            long longTime = dateTime.ToFileTimeUtc();
            uint i32High = (uint) ((longTime >> 32) & 0xFFFFFFFF);
            uint i32Low = (uint) (longTime & 0xFFFFFFFF);
            return new TSyncTime((TU32)i32Low, (TU32)i32High);
        }


        /// <summary>
        /// Converts to local time first, then prints HH:mm:ss plus the 100-nanosecond ticks past
        /// the second as seven digits, e.g. "12:34:56.1234567".
        /// </summary>
        public static string TimeWithFullResolution(TSyncTime syncTime)
        {
            return TimeWithFullResolution(SyncTimeToLocalDateTime(syncTime));
        }

        /// <summary>
        /// Writes time with higher resolution than seconds.
        /// </summary>
        public static string TimeWithFullResolution(DateTime dateTime)
        {
            //Display time with high resolution.
            return string.Format("{0:D2}:{1:D2}:{2:D2}.{3:D7}", dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Ticks - new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, 0).Ticks);
        }

        public static long SyncTimeToTicks(TSyncTime syncTime)
        {
            // Low is cast to uint first so that its top bit cannot sign-extend over the high half.
            // For example, High 0x1 and Low 0x80000000 give 0x180000000.
            return ((long)(uint)syncTime.High << 32) | (uint)syncTime.Low;
        }

        public static TSyncTime TicksToSyncTime(long ticks)
        {
            return new TSyncTime(
                (TU32)(uint)(ticks & 0xFFFFFFFF),
                (TU32)(uint)(ticks >> 32));
        }
    }
}

using System;

namespace CalabashTools
{
    /// <summary>
    /// Second stamps: whole seconds from 1970-01-01 00:00 UTC.
    /// </summary>
    public static class DateTimeBLL
    {
        /// <summary>
        /// The second stamp of now.
        /// </summary>
        public static int CurrentSecondStamp()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>
        /// The second stamp of 00:00 local time on the Monday of the week (Monday to Sunday) that
        /// holds date.
        /// </summary>
        public static int WeekStartStampByDate(DateTime date)
        {
            DateTime monday = date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
            return (int)new DateTimeOffset(monday).ToUnixTimeSeconds();
        }
    }
}

/*
 * Drives DateTrigger through Run, which sets a 10 ms interval, a chosen ZeroPointSeekSecond and a
 * sign-in, and adds handlers that push event dates into concurrent queues. Run then sets
 * IsFirstEnter, waits until the trigger clears it and waits a fixed number of ticks before reading
 * the queues. The tests expect one DateChanged for a sign-in on an earlier day, none for today,
 * and at most one WeekChanged, and they check WeekStartStampByDate against a separately computed
 * Monday.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Calabash.Tools.Model.Trigger;
using CalabashTools;
using Xunit;

namespace CalabashTests
{
    public class DateTriggerTests
    {
        /// <summary>
        /// Runs a DateTrigger as a caller sets it up, and returns the dates of the DateChanged and
        /// WeekChanged events raised within the given ticks after the pass that reads the sign-in.
        /// </summary>
        private static (DateTime[] Days, DateTime[] Weeks) Run(DateTime lastSignIn, int zeroPointSeekSecond, int ticks)
        {
            // xunit's context would wait for the worker, which never ends.
            SynchronizationContext.SetSynchronizationContext(null);
            DateTrigger trigger = new DateTrigger();
            trigger.Interval = 10;
            trigger.ZeroPointSeekSecond = zeroPointSeekSecond;
            trigger.LastSignInDateTime = lastSignIn;
            ConcurrentQueue<DateTime> days = new ConcurrentQueue<DateTime>();
            ConcurrentQueue<DateTime> weeks = new ConcurrentQueue<DateTime>();
            trigger.DateChanged += (sender, args) => days.Enqueue(args.Date);
            trigger.WeekChanged += (sender, args) => weeks.Enqueue(args.Date);
            trigger.IsFirstEnter = true;
            // Clearing IsFirstEnter marks the pass that reads the sign-in. If it is still true
            // after 30 seconds, the test fails.
            Assert.True(SpinWait.SpinUntil(() => !trigger.IsFirstEnter, TimeSpan.FromSeconds(30)));
            // Thread.Sleep takes milliseconds, so 5 ticks wait 50 ms and 40 ticks wait 400 ms.
            Thread.Sleep(trigger.Interval * ticks);
            return (days.ToArray(), weeks.ToArray());
        }

        [Fact]
        public void DateChangedFiresForSignInOnAnEarlierShiftedDay()
        {
            DateTime today = DateTime.Today;

            DateTime[] yesterday = Run(today.AddDays(-1), 0, 5).Days;
            Assert.Equal(today, Assert.Single(yesterday).Date);

            // January of last year, on today's day number at noon: the same day of month but an
            // earlier month and year. Any day number is valid because January has 31 days.
            DateTime[] sameDayEarlierMonth = Run(new DateTime(today.Year - 1, 1, today.Day, 12, 0, 0), 0, 5).Days;
            Assert.Equal(today, Assert.Single(sameDayEarlierMonth).Date);

            Assert.Empty(Run(today, 0, 5).Days);

            // Seconds since midnight plus one hour, for example 36000 + 3600 = 39600 at 10:00.
            // With this seek, a sign-in of now is expected to give one DateChanged dated
            // yesterday.
            int shiftToYesterday = (int)(DateTime.Now - today).TotalSeconds + 3600;
            DateTime[] shifted = Run(DateTime.Now, shiftToYesterday, 5).Days;
            Assert.Equal(today.AddDays(-1), Assert.Single(shifted).Date);
        }

        [Fact]
        public async Task DateChangedReachesHandlersSetUpAfterCreation()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            DateTrigger trigger = new DateTrigger();
            // Lets the trigger run for a while before the sign-in and handler are set.
            await Task.Delay(500);
            trigger.LastSignInDateTime = DateTime.Today.AddDays(-1);
            ConcurrentQueue<DateTime> days = new ConcurrentQueue<DateTime>();
            trigger.DateChanged += (sender, args) => days.Enqueue(args.Date);

            Assert.True(SpinWait.SpinUntil(() => !days.IsEmpty, TimeSpan.FromSeconds(10)));
            Assert.Equal(DateTime.Today, Assert.Single(days).Date);
        }

        [Fact]
        public void WeekChangedFiresAtMostOnceWhenTheDayIsShifted()
        {
            // The seek is one week in seconds: 7 × 24 × 3600 = 604800.
            Assert.True(Run(DateTime.Now, 7 * 24 * 3600, 40).Weeks.Length <= 1);
        }

        [Fact]
        public void WeekStartStampByDateIsMondayMidnight()
        {
            // Local midnight of the asserted Monday as seconds since the Unix epoch in UTC. The
            // inputs below have Kind Unspecified, which DateTimeOffset treats as local.
            int monday = (int)(new DateTime(2026, 12, 14, 0, 0, 0, DateTimeKind.Local).ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;

            Assert.Equal(monday, DateTimeBLL.WeekStartStampByDate(new DateTime(2026, 12, 16, 15, 30, 0)));
            Assert.Equal(monday, DateTimeBLL.WeekStartStampByDate(new DateTime(2026, 12, 20, 23, 59, 59)));
            // The next Monday starts a new week exactly 604800 seconds later.
            Assert.Equal(monday + 604800, DateTimeBLL.WeekStartStampByDate(new DateTime(2026, 12, 21)));
        }
    }
}

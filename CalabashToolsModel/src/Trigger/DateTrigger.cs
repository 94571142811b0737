/*
 * Watches the local clock from a background worker and raises events when the day, week, month or
 * year changes. The constructor starts polling, and each pass sleeps for Interval milliseconds and
 * then runs all four checks. Each check compares a stored baseline with the current time and
 * raises its event if they differ. Handlers run on the worker's thread-pool thread, not on the
 * caller's thread. The day check uses a time shifted back by ZeroPointSeekSecond, while the week,
 * month and year checks use the unshifted time.
 */
using System;
using System.ComponentModel;
using CalabashTools;
using Calabash.Tools.Model.Event;

namespace Calabash.Tools.Model.Trigger
{
    public class DateTrigger : ITrigger
    {
        public event DateEventHandler DateChanged;
        public event DateEventHandler WeekChanged;
        public event DateEventHandler MonthChanged;
        public event DateEventHandler YearChanged;

        /// <summary>
        /// This is read again before every sleep, so a new value takes effect from the next cycle.
        /// </summary>
        public virtual int Interval { get; set; } //每隔多少毫秒触发一次这个触发器
        /// <summary>
        /// For example, 3600 makes 00:30 count as 23:30 of the previous day, so DateChanged fires
        /// at 01:00 instead of midnight.
        /// </summary>
        public int ZeroPointSeekSecond { get; set; } //使用的0点扳回的秒数
        public bool IsFirstEnter
        {
            get { return _isFirstEnter; }
            set { _isFirstEnter = value; }
        }

        /// <summary>
        /// This is read only on the first loop pass. If it is never set it stays DateTime.MinValue,
        /// so DateChanged fires at the first check.
        /// </summary>
        public DateTime LastSignInDateTime { get; set; }
        private bool _isFirstEnter = true;

        //记录当前时间
        private int _secondStampNow;
        private bool _stop = false;

        public DateTrigger()
        {
            _secondStampNow = DateTimeBLL.CurrentSecondStamp();
            Interval = 1000;
            // Polling starts inside the constructor; the first check waits one Interval, so the
            // caller can set the properties and subscribe first.
            StartTiming();
        }

        /// <summary>
        /// Ends the polling: the worker leaves its loop at its next check of the stop flag.
        /// </summary>
        public void Stop()
        {
            _stop = true;
        }

        private void StartTiming()
        {
            // Last is the baseline for the week, month and year checks, and LastDay is the
            // already-shifted baseline for the day check.
            DateTime Last = DateTime.Now;
            DateTime LastDay = DateTimeZeroPointSeekSecond();
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(
                    delegate(object sender, DoWorkEventArgs e)
                    {
                        System.Threading.Thread.Sleep(Interval);
                        do
                        {
                            if (IsFirstEnter)
                            {
                                LastDay = LastSignInDateTime;
                                IsFirstEnter = false;
                            }
                            // sum counts the checks that fired. If any fired, both baselines move
                            // to now, so each change raises its event once instead of on every
                            // tick.
                            int sum = 0;
                            if (IsTriggerNewDate(LastDay))
                            {
                                sum++;
                            }
                            if (IsTriggerNewWeek(Last))
                            {
                                sum++;
                            }
                            if (IsTriggerNewMonth(Last))
                            {
                                sum++;
                            }
                            if (IsTriggerNewYear(Last))
                            {
                                sum++;
                            }
                            if (sum != 0)
                            {
                                Last = DateTime.Now;
                                LastDay = DateTimeZeroPointSeekSecond();
                            }
                            System.Threading.Thread.Sleep(Interval);
                        } while (!_stop);
                    });
            bw.RunWorkerAsync();
        }

        //触发日期触发器
        private bool IsTriggerNewDate(DateTime Last)
        {
            // Dates are compared after the shift, so the day boundary follows ZeroPointSeekSecond.
            DateTime now = DateTimeZeroPointSeekSecond();
            if (Last.Date != now.Date)
            {//切换到新的一天了
                if (DateChanged != null)
                {
                    // The args carry the shifted time, while the week, month and year events carry
                    // DateTime.Now.
                    DateChanged(this, new DateEventArgs { Date = DateTimeZeroPointSeekSecond() });
                }
                return true;
            }
            return false;
        }

        //触发周触发器
        private bool IsTriggerNewWeek(DateTime Last)
        {
            // Weeks match when DateTimeBLL returns the same week-start stamp for the baseline and
            // for now.
            if (DateTimeBLL.WeekStartStampByDate(Last) != DateTimeBLL.WeekStartStampByDate(DateTime.Now))
            {//切换到新的一周了
                if (WeekChanged != null)
                {
                    WeekChanged(this, new DateEventArgs { Date = DateTime.Now });
                }
                return true;
            }
            return false;
        }

        //触发月触发器
        private bool IsTriggerNewMonth(DateTime Last)
        {
            // Only the month number is compared, not the year.
            if (Last.Month != DateTime.Now.Month)
            {//切换到新的一个月了
                if (MonthChanged != null)
                {
                    MonthChanged(this, new DateEventArgs { Date = DateTime.Now });
                }
                return true;
            }
            return false;
        }

        //触发年触发器
        private bool IsTriggerNewYear(DateTime Last)
        {
            if (Last.Year != DateTime.Now.Year)
            {//切换到新的一年了
                if (YearChanged != null)
                {
                    YearChanged(this, new DateEventArgs { Date = DateTime.Now });
                }
                return true;
            }
            return false;
        }

        //获取0点扳回指定妙数的日期时间
        private DateTime DateTimeZeroPointSeekSecond()
        {
            // With the default ZeroPointSeekSecond of 0 this returns DateTime.Now unchanged.
            return DateTime.Now.AddSeconds(-1 * ZeroPointSeekSecond);
        }
    }
}

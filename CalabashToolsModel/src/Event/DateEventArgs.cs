using System;

namespace Calabash.Tools.Model.Event
{
    /// <summary>
    /// Signature for the DateTrigger events; args.Date holds the triggering date.
    /// </summary>
    public delegate void DateEventHandler(object sender, DateEventArgs args);

    /// <summary>
    /// Carries the date on which a DateTrigger event fired.
    /// </summary>
    public class DateEventArgs : EventArgs
    {
        public DateTime Date { get; set; }
    }
}

namespace Calabash.Tools.Model.Event
{
    /// <summary>
    /// Signature for the DateTrigger events; args.Date holds the triggering date.
    /// </summary>
    public delegate void DateEventHandler(object sender, DateEventArgs args);
}

namespace Calabash.Tools.Model.Trigger
{
    /// <summary>
    /// Marks a trigger such as DateTrigger.
    /// </summary>
    public interface ITrigger
    {
    }
}

/*
 * Declares a parameterless delegate with no return value, for use as a simple callback.
 */
namespace CalabashTools.Async
{
    public delegate void AsyncHandler();
}

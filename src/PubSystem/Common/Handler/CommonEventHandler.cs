/*
 * Declares a parameterless callback delegate that returns nothing.
 */
namespace Com.Obvivio.PubSystem.Common.Handler
{
    public delegate void CommonEventHandler();
}

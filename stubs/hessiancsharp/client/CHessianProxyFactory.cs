// Stand-in for the hessiancsharp library: the proxy factory, kept only as the method caller's companion.
namespace hessiancsharp.client
{
    /// <summary>
    /// Holds settings shared by the method callers built from it.
    /// </summary>
    public class CHessianProxyFactory
    {
        /// <summary>Request and read/write timeout in milliseconds.</summary>
        public int Timeout = 30000;

        public CHessianProxyFactory()
        {
        }
    }
}

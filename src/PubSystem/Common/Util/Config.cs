/*
 * Holds one process-wide URL string, empty until a caller assigns it.
 */
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public static class Config
    {
        
        public static string url = "";
    }
}

/*
 * Holds two string values as plain properties with no validation, so it can be filled by
 * XmlSerializer.
 */
namespace Com.Obvivio.PubSystem.Common.Util
{
    public class RbRoot
    {
        private string jyqrbzValue;

        public string jyqrbz
        {
            get { return jyqrbzValue; }
            set { jyqrbzValue = value; }
        }

        private string keyValue;

        public string key
        {
            get { return keyValue; }
            set { keyValue = value; }
        }

    }
}

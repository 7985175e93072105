/*
 * Holds four string values, each a property over a private field with no checks or defaults. With
 * a public parameterless constructor and read/write properties, XmlSerializer can fill it.
 */
namespace Com.Obvivio.PubSystem.Common.Util
{
    public class RbReturnRoot
    {
        private string pfhcxbw;

        public string PFHCXBW
        {
            get { return pfhcxbw; }
            set { pfhcxbw = value; }
        }

        private string phsfhbw;

        public string PHSFHBW
        {
            get { return phsfhbw; }
            set { phsfhbw = value; }
        }

        private string pzxzt00;

        public string PZXZT00
        {
            get { return pzxzt00; }
            set { pzxzt00 = value; }
        }

        private string perrmsg;

        public string PERRMSG
        {
            get { return perrmsg; }
            set { perrmsg = value; }
        }

    }
}

/*
 * Carries keyed input values in two Hashtables. The keyed accessors set, get, getString,
 * getSqlString and getByte all work only on dynamicHM. A missing key makes get, getString and
 * getSqlString return an empty string, and getByte return null. cleanDynamicHM replaces the table
 * with a new empty one rather than clearing it.
 */
namespace com.obvivio.his.model.common
{
    using System;
    using System.Collections;

    [Serializable]
    public class InputData
    {
        private Hashtable userHM = new Hashtable();
        private Hashtable dynamicHM = new Hashtable();

        public Hashtable getUserHM()
        {
            return this.userHM;
        }

        public void setUserHM(Hashtable userHM)
        {
            this.userHM = userHM;
        }

        public Hashtable getDynamicHM()
        {
            return this.dynamicHM;
        }

        public void setDynamicHM(Hashtable dynamicHM)
        {
            this.dynamicHM = dynamicHM;
        }

        public void set(string key, object value)
        {
            // Hashtable.Add throws ArgumentException on a key that is already present, so each key
            // can be set once until cleanDynamicHM runs.
            this.dynamicHM.Add(key, value);
        }

        public object get(string key)
        {
            if (this.dynamicHM.ContainsKey(key))
            {
                return this.dynamicHM[key];
            }
            return "";
        }

        public string getString(string key)
        {
            if (!this.dynamicHM.ContainsKey(key))
            {
                return "";
            }
            return (string)this.dynamicHM[key];
        }

        public string getSqlString(string key)
        {
            string val = (string)this.dynamicHM[key];
            if (val == null)
            {
                return "";
            }
            // Quotes are doubled first so that the quotes added by the next replace are not
            // doubled again. Example: O'Neil & Co becomes O''Neil &'||' Co.
            val = val.Replace("'", "''");
            return val.Replace("&", "&'||'");
        }

        public byte[] getByte(string key)
        {
            return (byte[])this.dynamicHM[key];
        }

        public void cleanDynamicHM()
        {
            this.dynamicHM = new Hashtable();
        }
    }
}

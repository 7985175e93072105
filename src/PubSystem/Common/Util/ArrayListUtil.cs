/*
 * Appends every non-null element of one ArrayList to another in place and returns that same target
 * list.
 */
using System;
using System.Linq;
using Com.Obvivio.PubSystem.Common.sqlite;
namespace Com.Obvivio.PubSystem.Common.Util
{
    public class ArrayListUtil
    {
        public static System.Collections.ArrayList AddAll(System.Collections.ArrayList mainList, System.Collections.ArrayList addList)
        {
            // A null target returns null instead of creating a list; a null or empty source leaves
            // the target untouched.
            if (mainList == null)
                return null;
            if (addList == null || addList.Count <= 0)
                return mainList;

            foreach (object o in addList)
            {
                if (o != null)
                    mainList.Add(o);
            }
            return mainList;
        }
    }
}

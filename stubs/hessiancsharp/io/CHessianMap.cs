// Stand-in for the hessiancsharp library: a map that remembers the Hessian type name it was sent with.
using System;
using System.Collections;

namespace hessiancsharp.io
{
    /// <summary>
    /// A typed Hessian map whose type is not loaded in this process. Written back as
    /// 'M' 't' TypeName ...; with a null or empty TypeName it is written as an untyped map.
    /// </summary>
    [Serializable]
    public class CHessianMap : Hashtable
    {
        public string TypeName;

        public CHessianMap()
        {
        }

        public CHessianMap(string typeName)
        {
            TypeName = typeName;
        }
    }
}

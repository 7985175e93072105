// Stand-in for the hessiancsharp library: the exception thrown for every Hessian call or decoding failure.
using System;

namespace hessiancsharp.io
{
    /// <summary>
    /// Raised for connection and HTTP errors, malformed data and Hessian fault replies
    /// (a fault's message becomes the exception message).
    /// </summary>
    [Serializable]
    public class CHessianException : Exception
    {
        public CHessianException(string message)
            : base(message)
        {
        }

        public CHessianException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}

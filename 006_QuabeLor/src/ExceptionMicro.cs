/*
 * Exception type that only passes its message to the base Exception.
 */
using System;

namespace QuabeLor
{
    public class ExceptionMicro : Exception
    {
        public ExceptionMicro(string msg) : base(msg) { }
    }
}

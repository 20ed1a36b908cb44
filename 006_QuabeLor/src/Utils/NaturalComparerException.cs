/*
 * Exception that carries only a message, passed to the base constructor.
 */
using System;

namespace QuabeLor.Utils
{
    public class NaturalComparerException : Exception
    {
        public NaturalComparerException(string msg) : base(msg)	{ }
    }
}

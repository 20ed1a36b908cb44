/*
 * Exception for rule violations. CheckNull throws one naming field p when o is null and does
 * nothing otherwise.
 */
using System;
namespace QuabeLor.Exceptions
{
    public class LogicalException : Exception
    {
        public LogicalException(string message) : base(message) { }
        public static void CheckNull(object o, string p)
        {
            if (o == null)
                throw new LogicalException(string.Format("O campo {0} não pode ser nulo.", p));
        }
    }
}

/*
 * Wraps one operation code that flips its key's default grant.
 */
namespace QuabeLor.Security
{
    class AppKeyExcept
    {
        public AppKeyExcept(long oper)
        {
            _operator = oper;
        }
        private long _operator;
        public long Operator { get { return _operator; } }
    }
}

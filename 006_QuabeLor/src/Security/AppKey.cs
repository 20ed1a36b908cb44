/*
 * Holds one key's default answer (Grant) and the operations that reverse it, and leaves the
 * decision to its exception list.
 */
namespace QuabeLor.Security
{
    class AppKey
    {
        public AppKey(int key, bool grant)
        {
            _key = key;
            _grant = grant;
        }
        public AppKey(int key):this(key, true){}
        private AppKeyExcepts _excepts;
        private int _key;
        private bool _grant;
        public int Key { get { return _key; } }
        public bool Grant { get { return _grant; } }
        public AppKeyExcepts Excepts
        {
            get
            {
                if (_excepts == null) _excepts = new AppKeyExcepts();
                return _excepts;
            }
        }

        /// <summary>
        /// Example: with Grant false and exception 7, only operation 7 is allowed; with Grant true
        /// and exception 7, everything but 7 is allowed.
        /// </summary>
        internal bool CanRun(long oper)
        {
            return Excepts.CanRun(Grant, oper);
        }

        internal void AddExcept(long oper)
        {
            Excepts.AddExcept(oper);
        }
    }
}

/*
 * Per-application node of the permission tree: it holds one id and a lazily created key list,
 * forwards checks and setup calls to that list, and re-raises the list's new-key notice with its
 * own id attached, so listeners above know which application the key belongs to.
 */
namespace QuabeLor.Security
{
    class App
    {
        public App(int app)
        {
            _app = app;
        }
        private int _app;
        private AppKeys _keys;
        public int app { get { return _app; } }
        /// <summary>
        /// The new-key handler is wired at the moment the list is created, so notices work
        /// whichever call reaches the keys first.
        /// </summary>
        public AppKeys Keys
        {
            get
            {
                if (_keys == null)
                {
                    _keys = new AppKeys();
                    _keys.OnNewKey += new AppKeys.EventNewKey(_keys_OnNewKey);
                }
                return _keys;
            }
        }

        internal bool CanRun(int key, long oper)
        {
            return Keys.CanRun(key, oper);
        }

        internal void AddKey(int key, bool grant)
        {
            Keys.AddKey(key, grant);
        }

        internal void AddExcept(int key, long oper)
        {
            Keys.AddExcept(key, oper);
        }
        void _keys_OnNewKey(int key)
        {
            RaiseOnNewKey(_app, key);
        }

        public delegate void EventNewKey(int app, int key);
        public event EventNewKey OnNewKey;
        private void RaiseOnNewKey(int app, int key)
        {
            if (OnNewKey != null) OnNewKey(app, key);
        }
    }
}

/*
 * Static entry point to one shared permission tree: every public call goes through a lazily built
 * Apps instance. OnInit fires each time that instance is built, so handlers can load rules, and
 * keys first found by CanRun surface through OnNewKey.
 */
namespace QuabeLor.Security
{
    public static class MioSecurity
    {
        public delegate void EventInit();
        public static event EventInit OnInit;
        private static void RaiseOnInit()
        {
            if (OnInit != null) OnInit();
        }

        public delegate void EventNewKey(int app, int key);
        public static event EventNewKey OnNewKey;
        private static void RaiseOnNewKey(int app, int key)
        {
            if (OnNewKey != null) OnNewKey(app, key);
        }

        private static Apps _apps;
        private static Apps apps { get { return GetApps(); } }

        public static bool CanRun(int app, int key, long oper)
        {
            return apps.CanRun(app, key, oper);
        }
        public static void AddApp(int app)
        {
            apps.AddApp(app);
        }
        public static void AddKey(int app, int key, bool grant)
        {
            apps.AddKey(app, key, grant);
        }
        public static void AddExcept(int app, int key, long oper)
        {
            apps.AddExcept(app, key, oper);
        }

        public static void ClearAll()
        {
            // The next call rebuilds an empty tree and raises OnInit again, while static event
            // subscribers are kept.
            _apps = null;
        }

        #region Gets

        /// <summary>
        /// _apps is set before OnInit fires, so handlers that call AddApp or AddKey reach this same
        /// instance instead of recursing; OnNewKey is wired only afterwards, so keys first seen by
        /// CanRun inside an OnInit handler are not announced.
        /// </summary>
        private static Apps GetApps()
        {
            if (_apps == null)
            {
                _apps = new Apps();
                RaiseOnInit();
                _apps.OnNewKey += new Apps.EventNewKey(RaiseOnNewKey);
            }
            return _apps;
        }
        #endregion
    }
}

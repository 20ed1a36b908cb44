/*
 * Top of the permission tree, keyed by application id: unknown applications are allowed
 * everything, setup calls create applications on demand, and each created application's new-key
 * notice is forwarded through this list's OnNewKey.
 */
using System.Collections.Generic;

namespace QuabeLor.Security
{
    class Apps : List<App>
    {
        public Apps() { }
        internal bool CanRun(int app, int key, long oper)
        {
            int i = IndexOf(app);
            // An application with no rules means no restriction, and unlike an unknown key nothing
            // is stored or announced.
            if (i == -1) return true;
            else return this[i].CanRun(key, oper);
        }
        private int IndexOf(int app)
        {
            for (int i = 0; i < Count; i++)
                if (app == this[i].app)
                    return i;
            return -1;
        }
        internal void AddApp(int app)
        {
            GetForcedApp(app);
        }
        internal void AddKey(int app, int key, bool grant)
        {
            GetForcedApp(app).AddKey(key, grant);
        }

        internal void AddExcept(int app, int key, long oper)
        {
            GetForcedApp(app).AddExcept(key, oper);
        }

        private App GetForcedApp(int app)
        {
            int i = IndexOf(app);
            if (i > -1) return this[i];
            else
            {
                App newApp = new App(app);
                this.Add(newApp);
                // Each application gets this subscription once, when it is created, which links
                // its notices to this list's OnNewKey.
                newApp.OnNewKey += new App.EventNewKey(RaiseOnNewKey);
                return newApp;
            }
        } 
        
        public delegate void EventNewKey(int app, int key);
        public event EventNewKey OnNewKey;
        private void RaiseOnNewKey(int app, int key)
        {
            if (OnNewKey != null) OnNewKey(app, key);
        }
    }
}

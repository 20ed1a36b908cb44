/*
 * Holds one application's keys, answers checks for them and creates keys in two ways: CanRun adds
 * an unknown key as granted and announces it through OnNewKey, while AddKey and AddExcept create
 * keys without any notice.
 */
using System.Collections.Generic;

namespace QuabeLor.Security
{
    class AppKeys : List<AppKey>
    {
        internal bool CanRun(int key, long oper)
        {
            int i = IndexOf(key);
            if (i == -1)
            {
                // An unseen key is stored with grant true and no exceptions, so later checks for
                // it keep returning true until exceptions are added.
                NewKey(key);
                return true;
            }
            else return this[i].CanRun(oper);
        }

        private void NewKey(int key)
        {
            AppKey appKey = new AppKey(key, true);
            this.Add(appKey);
            RaiseOnNewKey(key);
        }

        private int IndexOf(int key)
        {
            for (int i = 0; i < Count; i++)
                if (key == this[i].Key)
                    return i;
            return -1;
        }
        public delegate void EventNewKey(int key);
        public event EventNewKey OnNewKey;
        private void RaiseOnNewKey(int key)
        {
            if (OnNewKey != null) OnNewKey(key);
        }
        internal void AddKey(int key, bool grant)
        {
            GetForcedKey(key, grant);
        }

        internal void AddExcept(int key, long oper)
        {
            // A missing key is created here with grant true, and GetForcedKey never changes an
            // existing key's grant, so AddKey(key, false) must come before AddExcept for that key.
            GetForcedKey(key, true).AddExcept(oper);
        }

        private AppKey GetForcedKey(int key, bool grant)
        {
            int i = IndexOf(key);
            if (i > -1) return this[i];
            else
            {
                AppKey app = new AppKey(key, grant);
                this.Add(app);
                return app;
            }
        }
    }
}

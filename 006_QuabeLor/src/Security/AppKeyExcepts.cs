/*
 * Keeps a duplicate-free list of operation codes, found by a linear search, and says whether a
 * given code flips the key's grant.
 */
using System.Collections.Generic;

namespace QuabeLor.Security
{
    class AppKeyExcepts : List<AppKeyExcept>
    {
        internal bool CanRun(bool grant, long oper)
        {
            int i = IndexOf(oper);
            // A listed operation inverts grant, and any other operation returns grant unchanged.
            if (i == -1) return grant; else return !grant;
        }

        private int IndexOf(long oper)
        {
            for (int i = 0; i < Count; i++)
                if (oper == this[i].Operator)
                    return i;
            return -1;
        }

        internal void AddExcept(long oper)
        {
            int i = IndexOf(oper);
            if (i > -1) return;
            AppKeyExcept excep = new AppKeyExcept(oper);
            this.Add(excep);

        }
    }
}

/*
 * A typed list of CalteviaNotasFaltas whose AsGeneric property builds a new List<object> copy of
 * the items on every read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.Partners
{
    public class CalteviaNotasFaltasList : List<CalteviaNotasFaltas>
    {
        private List<Object> GetAsGeneric()
        {
            List<Object> ls = new List<object>();
            for (int i = 0; i < this.Count; i++)
                ls.Add(this[i]);
            return ls;
        }

        public List<Object> AsGeneric { get { return GetAsGeneric(); } }
    }
}

/*
 * Typed list of POSPagina rows, with one factory that loads every page from a database and another
 * that builds a list from an arbitrary sequence of objects.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    [Serializable]
    public class POSPaginaList : tblPOSPaginaList<POSPagina>
    {
        public POSPaginaList() : base(Sige3AppBase.Database)
        {
        }

        public POSPaginaList(Sige3Database database) : base(database)
        {
        }

        public static POSPaginaList GetAll(Sige3Database database)
        {
            POSPaginaList l = new POSPaginaList(database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// Uma lista de páginas com os objectos escolhidos (os que não são páginas ficam de fora).
        /// </summary>
        public static POSPaginaList FromGeneric(Sige3Database database, IEnumerable<object> items)
        {
            POSPaginaList list = new POSPaginaList(database);
            // Only POSPagina items are added, in input order; other types and null entries fail
            // the is test and are skipped, and empty input gives an empty list on the given
            // database.
            foreach (object o in items)
                if (o is POSPagina) list.Add((POSPagina)o);
            return list;
        }
    }
}

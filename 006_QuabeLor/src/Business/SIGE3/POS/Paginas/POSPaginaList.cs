using System;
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
    }
}

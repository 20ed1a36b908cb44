using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    /// <summary>
    /// Página de botões de produtos do POS.
    /// </summary>
    [Serializable]
    public class POSPagina : tblPOSPagina
    {
        public POSPagina() : base(Sige3AppBase.Database)
        {
        }

        public POSPagina(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new POSPaginaList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }
    }
}

using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// Lista de terceiros.
    /// </summary>
    [Serializable]
    public class TerceiroList : tblTerceiroList<Terceiro>
    {
        public TerceiroList() : base(Sige3AppBase.Database)
        {
        }

        public TerceiroList(Sige3Database database) : base(database)
        {
        }

        public static TerceiroList GetAll()
        {
            TerceiroList list = new TerceiroList(Sige3AppBase.Database);
            list.SelectRowAllByNome();
            return list;
        }

        public static TerceiroList GetFornecedores()
        {
            TerceiroList list = new TerceiroList(Sige3AppBase.Database);
            list.SelectByTipo(TerceiroTipos.Fornecedor);
            return list;
        }

        public static TerceiroList GetClientes()
        {
            TerceiroList list = new TerceiroList(Sige3AppBase.Database);
            list.SelectClientes();
            return list;
        }

        /// <summary>
        /// Os clientes inactivos (Estado Inactivo).
        /// </summary>
        public static TerceiroList GetClientesInactivos()
        {
            TerceiroList list = GetClientes();
            list.RemoveAll(t => t.Estado != QuabeLor.Types.Enums.TerceiroEstados.Inactivo);
            return list;
        }

        public void SelectByTipo(TerceiroTipos tipo)
        {
            SelectRowByTipo((int)tipo);
        }

        public void SelectClientes()
        {
            SelectByTipo(TerceiroTipos.Cliente);
        }
    }
}

/*
 * Loads third parties in several ways: all by name, by type (suppliers or customers), changed
 * since a date, or with uninvoiced shopping-basket lines. Most helpers create a list on the
 * application-wide database and fill it through a generated select or a named stored procedure,
 * while SelectByUpdate takes the database explicitly. GetValorReferencias returns a single count
 * instead of a list.
 */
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

        /// <summary>Os terceiros alterados depois de desde.</summary>
        public static TerceiroList SelectByUpdate(Sige3Database database, DateTime desde)
        {
            TerceiroList list = new TerceiroList(database);
            list.LoadFromSP("tblTerceiro_GetUpdates", desde);
            return list;
        }

        public static TerceiroList GetAll()
        {
            TerceiroList list = new TerceiroList(Sige3AppBase.Database);
            list.SelectRowAllByNome();
            return list;
        }

        /// <summary>
        /// Quantos terceiros têm referência Multibanco gerada.
        /// </summary>
        public static long GetValorReferencias()
        {
            // The scalar query takes no parameters, hence the empty array.
            object o = Sige3AppBase.Database.MioDatabase.ExecuteScalar("tblTerceiro_CountReferenciasMB", new object[0]);
            // A null or DBNull result counts as zero; any other value is converted to a 64-bit
            // integer.
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt64(o);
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
        /// Os terceiros com linhas do cesto de compras por facturar.
        /// </summary>
        public static TerceiroList GetCestoComprasNaoFaturado()
        {
            TerceiroList list = new TerceiroList(Sige3AppBase.Database);
            list.LoadFromSP("tblTerceiro_SelectCestoComprasNaoFaturado");
            return list;
        }

        /// <summary>
        /// Os clientes inactivos (Estado Inactivo).
        /// </summary>
        public static TerceiroList GetClientesInactivos()
        {
            // The filtering happens in memory: all customers are loaded first, then every one
            // whose Estado is not Inactivo is removed, so the query cost is that of loading all
            // customers.
            TerceiroList list = GetClientes();
            list.RemoveAll(t => t.Estado != QuabeLor.Types.Enums.TerceiroEstados.Inactivo);
            return list;
        }

        public void SelectByTipo(TerceiroTipos tipo)
        {
            // The enum is passed to the generated select as its integer value.
            SelectRowByTipo((int)tipo);
        }

        public void SelectClientes()
        {
            SelectByTipo(TerceiroTipos.Cliente);
        }
    }
}

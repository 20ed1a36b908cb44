using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista dos precos de passes por periodo.
    /// </summary>
    [Serializable]
    public class BusPeriodoPasseList : tblBusPeriodoPasseList<BusPeriodoPasse>
    {
        public BusPeriodoPasseList() : base(Sige3AppBase.Database)
        {
        }

        public BusPeriodoPasseList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os periodos (com os precos) do passe.
        /// </summary>
        public static BusPeriodoPasseList GetByProduto(IDBEntityBase produto)
        {
            var list = new BusPeriodoPasseList(Sige3AppBase.Database);
            list.SelectByrefProduto(produto == null ? 0 : produto.ID);
            return list;
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista dos grupos de zonas dos passes.
    /// </summary>
    [Serializable]
    public class BusProdutoZonaList : tblBusProdutoZonaList<BusProdutoZona>
    {
        public BusProdutoZonaList() : base(Sige3AppBase.Database)
        {
        }

        public BusProdutoZonaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os grupos de zonas do passe.
        /// </summary>
        public static BusProdutoZonaList GetByProduto(IDBEntityBase produto)
        {
            var list = new BusProdutoZonaList(Sige3AppBase.Database);
            list.SelectByrefProduto(produto == null ? 0 : produto.ID);
            return list;
        }
    }
}

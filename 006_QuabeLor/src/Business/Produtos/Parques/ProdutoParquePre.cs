using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Parques
{
    /// <summary>
    /// Acesso pré-pago a parque que um produto dá: a regra de acesso refRegra por Dias dias (0: de DataInicio a DataFim).
    /// </summary>
    [Serializable]
    public class ProdutoParquePre : tblProdutoParquePre
    {
        public ProdutoParquePre() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoParquePre(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoParquePreList(Database);
        }

        public string AcessoRegraNome
        {
            get
            {
                AcessoRegra r = refRegra == 0 ? null : AcessoRegra.GetByID(Database, refRegra);
                return r == null ? "" : r.Nome;
            }
        }
    }
}

using System;
using QuabeLor.Business.Autocarros;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Período de venda de um produto (de DataInicio a DataFim) e os dias de validade do que se vende nele.
    /// </summary>
    [Serializable]
    public class ProdutoPeriodo : tblBusProdutoPeriodo, ItblBusProdutoPeriodo
    {
        public ProdutoPeriodo() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoPeriodo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoPeriodoList(Database);
        }

        /// <summary>Cópia do período (o ecrã edita a cópia).</summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}

using System;
using QuabeLor.Business.Armazems;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Um produto com o seu stock num armazém; ArmazemTransferir e QtdTransfer guardam o destino e a quantidade
    /// de uma transferência (ivTransferirPA).
    /// </summary>
    [Serializable]
    public class ProdutoArmazem : tblProdutoArmazem
    {
        public ProdutoArmazem() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoArmazem(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoArmazemList(Database);
        }

        public Armazem Armazem
        {
            get { return Armazem.GetByID(refArmazem); }
        }

        public long ArmazemTransferir { get; set; }

        public double QtdTransfer { get; set; }
    }
}

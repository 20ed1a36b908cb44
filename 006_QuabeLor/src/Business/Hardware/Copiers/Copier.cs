using System;
using QuabeLor.Data;
using QuabeLor.Business.Produtos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Hardware.Copiers
{
    /// <summary>
    /// Fotocopiadora (endereço IP, porta TCP, tipo CopierTypes) cujas cópias se vendem como produtos.
    /// </summary>
    [Serializable]
    public class Copier : tblCopier
    {
        public Copier() : base(Sige3AppBase.Database)
        {
        }

        public Copier(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CopierList(Database);
        }

        /// <summary>
        /// O produto vendido por cada cópia sem produto próprio (refProduto).
        /// </summary>
        public Produto ProdutoDefault
        {
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
        }

        /// <summary>
        /// Os produtos por tamanho e tipo de cópia desta fotocopiadora.
        /// </summary>
        public CopierProdutoList Produtos
        {
            get { return CopierProdutoList.GetByCopier(this); }
        }
    }
}

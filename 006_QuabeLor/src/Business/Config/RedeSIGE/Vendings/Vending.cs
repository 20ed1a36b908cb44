using System;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Vendings
{
    /// <summary>
    /// Máquina de vending (pelo IP): a série dos documentos das suas vendas, o produto por omissão e os produtos
    /// pelo código que a máquina envia.
    /// </summary>
    [Serializable]
    public class Vending : tblVending
    {
        public Vending() : base(Sige3AppBase.Database)
        {
        }

        public Vending(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new VendingList(Database);
        }

        /// <summary>
        /// A série dos documentos de venda (null sem série).
        /// </summary>
        public TipoDocumentoSerie Serie
        {
            get { return refTipoDocumentoSerie == 0 ? null : TipoDocumentoSerie.GetByID(refTipoDocumentoSerie); }
        }

        /// <summary>
        /// O produto vendido quando o código da máquina não tem produto próprio.
        /// </summary>
        public Produto Produto
        {
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
            set { refProduto = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// O tipo da conta (ContaTipos) que as vendas da máquina movimentam, como número.
        /// </summary>
        public int TipoContaAsInt
        {
            get { return TipoConta; }
            set { TipoConta = value; }
        }

        public VendingProdutoList Produtos
        {
            get
            {
                VendingProdutoList l = new VendingProdutoList(Database);
                l.SelectRowByVending(ID);
                return l;
            }
        }
    }
}

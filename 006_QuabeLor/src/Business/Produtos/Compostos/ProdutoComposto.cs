/*
 * One component line of a composite product: refProduto is the composite, refProdutoComponente the
 * product it contains, and Quant how much of it. The component Produto is cached in _Componente
 * and reused by the display properties, the interface views and the stock checks. CanUpdate and
 * ErrorMsg test the same three rules in the same order, so ErrorMsg names the first rule that made
 * CanUpdate fail.
 */
using System;
using QuabeLor.Business.Compostos;
using QuabeLor.Business.Interfaces;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Compostos
{
    /// <summary>
    /// Componente de um produto composto: o produto componente (refProdutoComponente) e a quantidade que leva.
    /// </summary>
    [Serializable]
    public class ProdutoComposto : tblProdutoComposto, ItblProdutoComposto
    {
        /// <summary>
        /// Cache of the component product, valid only while its ID equals refProdutoComponente.
        /// </summary>
        private Produto _Componente;

        public ProdutoComposto() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoComposto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoCompostoList(Database);
        }

        public Produto Componente
        {
            get
            {
                if (refProdutoComponente == 0) return null;
                // Reloads when the reference has changed since the last read. For example, after
                // ProdutoComponente moves the reference from 5 to 7, the cached product 5 no
                // longer matches and product 7 is loaded.
                if (_Componente == null || _Componente.ID != refProdutoComponente)
                    _Componente = Produto.GetByID(refProdutoComponente);
                return _Componente;
            }
        }

        public Produto ProdutoComponente
        {
            get { return Componente; }
            // Stores only the ID. The next Componente read sees the mismatch and loads the new
            // product.
            set { refProdutoComponente = value == null ? 0 : value.ID; }
        }

        ItblProduto ItblProdutoComposto.ProdutoComponente
        {
            get { return Componente; }
        }

        ItblProdutoBase ItblProdutoCompostoBase.ProdutoComponenteBase
        {
            get { return Componente; }
        }

        /// <summary>O componente tem no armazém deste posto o stock da quantidade dada.</summary>
        bool ItblProdutoCompostoBase.VerificaSock(double quant)
        {
            // Compares the component's stock for this computer with the needed quantity. It needs
            // refProdutoComponente set, since Componente is null otherwise and the call would
            // throw.
            return ((ItblProdutoBase)Componente).GetStock(Sige3AppBase.Info.Computer) >= quant;
        }

        bool ItblProdutoCompostoBase.VerificaSockCached(double quant)
        {
            // Same comparison, but against GetCachedStock instead of a fresh GetStock for the
            // computer.
            return ((ItblProdutoBase)Componente).GetCachedStock() >= quant;
        }

        public string Codigo
        {
            get { return Componente == null ? "" : Componente.Codigo; }
        }

        public string ComponenteNome
        {
            get { return Componente == null ? "" : Componente.Descricao; }
        }

        public double ComponenteStock
        {
            get { return Componente == null ? 0 : Componente.Stock; }
        }

        /// <summary>
        /// Um componente é um outro produto, em quantidade positiva.
        /// </summary>
        public override bool CanUpdate()
        {
            return refProdutoComponente != 0 && refProdutoComponente != refProduto && Quant > 0;
        }

        public override string ErrorMsg()
        {
            if (refProdutoComponente == 0) return QuabeLor.Strings.MioResources.Produto;
            if (refProdutoComponente == refProduto) return QuabeLor.Strings.MioResources.ProdutoComposto;
            if (Quant <= 0) return QuabeLor.Strings.MioResources.Quantidade;
            return "";
        }
    }
}

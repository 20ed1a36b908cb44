/*
 * Declares a composite-product entry in two layers. ItblProdutoCompostoBase holds the parent, the
 * component, a double quantity and two bool stock checks. ItblProdutoComposto adds the component
 * as a full ItblProduto, next to the inherited ItblProdutoBase view.
 */
using System;
using QuabeLor.Business.Interfaces;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business.Compostos
{
    public interface ItblProdutoCompostoBase : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        long PC { get; set; }
        long ProdutoCompostoID { get; set; }
        double Quant { get; set; }
        long refProduto { get; set; }
        long refProdutoComponente { get; set; }
        ItblProdutoBase ProdutoComponenteBase { get; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        bool VerificaSock(double quant);
		bool VerificaSockCached(double quant);
    }

    public interface ItblProdutoComposto : ItblProdutoCompostoBase
    {


        ItblProduto ProdutoComponente { get; }

    }
}

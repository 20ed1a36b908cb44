/*
 * Declares the common contract for a product row, with Codigo, the descriptions, PrecoBase,
 * PrecoMedioCusto and Tipo, on top of the inherited database, parsing and web contracts. Its
 * methods return the product's components and its business object. They also return its stock,
 * either for a given IComputerBase or through parameterless cached and per-day calls.
 */
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Compostos;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Interfaces
{
    /// <summary>
    /// Descrição resumida de ItblProdutoBase
    /// </summary>
    public interface ItblProdutoBase : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        bool IsComposto { get; set; }
        string Codigo { get; set; }
        bool ControlaStock { get; set; }
        string Descricao { get; set; }
        string DescricaoCompleta { get; set; }
        bool IRS { get; set; }
        bool IvaIncluido { get; set; }
        long PC { get; set; }
        bool PodeVender { get; set; }
        decimal PrecoBase { get; set; }
        long ProdutoID { get; set; }
        long refIva { get; set; }
        long refProdutoPlanoProfile { get; set; }
        /// <summary>
        /// Tipo is a plain int, so the interface puts no limit on the values it can hold.
        /// </summary>
        int Tipo { get; set; }
        string Unidade { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        /// <summary>
        /// PrecoBaseComIva has only a getter, so callers can read it but never assign it the way
        /// they assign PrecoBase.
        /// </summary>
        decimal PrecoBaseComIva { get; }
        decimal PrecoMedioCusto { get; set; }

        ItblProdutoCompostoList GetComponentesList();
        ProdutoBaseBusinessBase GetBusiness();
        double GetStock(IComputerBase posto);
        double GetCachedStock();
        double GetCachedStockBilhetes(long IntervaloID, long localid);
        bool AgendaPermited();
        double GetStockDia();
        double GetCachedStockDia();

    }


}

/*
 * A named profile holding eight long plan references: refPlanoCompra, its Dev and Iva variants,
 * refPlanoCusto, and refPlanoVenda with its Dev, Iva and Sub variants.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblProdutoPlanoProfile : IDBEntityBase, IParsable, IWebObject,IDBList
    {
        string Nome { get; set; }
        long PC { get; set; }
        long ProdutoPlanoProfileID { get; set; }
        long refPlanoCompra { get; set; }
        long refPlanoCompraDev { get; set; }
        long refPlanoCompraIva { get; set; }
        long refPlanoCusto { get; set; }
        long refPlanoVenda { get; set; }
        long refPlanoVendaDev { get; set; }
        long refPlanoVendaIva { get; set; }
        long refPlanoVendaSub { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}

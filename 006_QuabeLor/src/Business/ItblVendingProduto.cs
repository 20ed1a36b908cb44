/*
 * A product at a vending point with its own code and name, the product and vending references, and
 * the deleted marker.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblVendingProduto : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        string Codigo { get; set; }
        int deleted { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refProduto { get; set; }
	    long refVending { get; set; }
	    DateTime UPD { get; set;}
        long USR { get;set; }
	    long VendingProdutoID { get; set;}
    }
}

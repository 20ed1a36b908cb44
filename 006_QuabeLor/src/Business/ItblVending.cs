/*
 * A vending entry with an IP string, a name, one product reference, a document series reference
 * and an int Tipo.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblVending : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        string IP { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refProduto { get; set; }
	    long refTipoDocumentoSerie { get; set; }
	    int Tipo { get; set; }
	    DateTime UPD { get; set;}
        long USR { get;set; }
	    long VendingID { get; set;}
    }
}

/*
 * An identification document of a utilizador, with the number as a string and a link to its type,
 * plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblUtilizadorDocumentoIdentificacao : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        long DocumentoID { get; set; }
        string DocNumero { get; set; }
        long refTipoDoc { get; set; }
        long refUtilizador { get; set; }
        long PC { get; set; }
	    DateTime UPD { get; set;}
        long USR { get;set; }
    }
}

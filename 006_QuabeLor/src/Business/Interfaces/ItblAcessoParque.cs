/*
 * Declares a park access record tied to a utilizador, an access rule and a document line, with
 * Entrada and Saida times.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business.Interfaces
{
    public interface ItblAcessoParque : IDBEntityBase,IParsable,IWebObject,IDBList
    {
 
        long ID { get; set; }
        long PC { get; set; }
        long refUtilizador { get; set; }
        long refAcessoRegra { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        long refDocumentoLinha { get; set; }
        DateTime Saida { get; set; }
        DateTime Entrada { get; set; }
    }
}

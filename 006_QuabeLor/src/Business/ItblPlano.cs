/*
 * Entity contract with a string Codigo, a Nome, an int Tipo and a long PlanoID. ItblFornecedor and
 * ItblPlanoCC both carry a refPlano of that type.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblPlano : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        string Codigo { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long PlanoID { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    
}

/*
 * A third party tied to a user: read-only Tipo, audit fields, tax number, payment condition and
 * plan references, and the plan account and user objects.
 */
using System;

namespace QuabeLor.Business.Utilizadores
{
    public interface ITerceiro : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {

        int Tipo { get; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        long PC { get; set; }

        string NIF { get; set; }
        long refCondicaoPagamento { get; set; }
        long refPlano { get; set; }

        ItblPlano Conta { get; set; }
        ItblUtilizador Utilizador { get; set; }
    }
}

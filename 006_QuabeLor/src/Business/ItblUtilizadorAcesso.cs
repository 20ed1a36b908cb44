/*
 * Declares one access event for a utilizador. It holds separate Data and Hora DateTimes, an int
 * InOut, a Manual flag with Motivo and Obs, the operator name, card, group and local references,
 * and an int TipoAcesso.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblUtilizadorAcesso : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        DateTime Data { get; set; }
        int deleted { get; set; }
        DateTime Hora { get; set; }
        int InOut { get; set; }
        bool Manual { get; set; }
        string Motivo { get; set; }
        string Obs { get; set; }
        string Operador { get; set; }
        long PC { get; set; }
        long refCartao { get; set; }
        long refGrupoUtilizador { get; set; }
        long refLocal { get; set; }
        long refUtilizador { get; set; }
        int TipoAcesso { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        long UtilizadorAcessoID { get; set; }
    }
}

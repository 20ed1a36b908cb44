/*
 * Entity contract with an Assunto and a Texto, a HoraEnvio time, a DataValidade date paired with a
 * separate VerificaValidade flag, and refRemetente and refMensagemTipo links, plus deleted, PC,
 * UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblMensagem : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        string Assunto { get; set; }
        DateTime DataValidade { get; set; }
        int deleted { get; set; }
        DateTime HoraEnvio { get; set; }
        long MensagemID { get; set; }
        long PC { get; set; }
        long refMensagemTipo { get; set; }
        long refRemetente { get; set; }
        string Texto { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        bool VerificaValidade { get; set; }
    }
}

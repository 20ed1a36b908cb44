using System;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Business.SMSs
{
    /// <summary>
    /// Mensagem (SMS ou e-mail) de um operador (refOperador) para um utilizador (refUtilizador); só segue depois de
    /// aprovada, e não segue se cancelada.
    /// </summary>
    [Serializable]
    public class SMS : tblSMS
    {
        /// <summary>
        /// O tamanho máximo de um SMS (assunto, mudança de linha e texto).
        /// </summary>
        public const int MaxSize = 160;

        public SMS() : base(Sige3AppBase.Database)
        {
        }

        public SMS(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SMSList(Database);
        }

        /// <summary>
        /// Uma mensagem posta na fila sem remetente fica com o operador em sessão.
        /// </summary>
        public override long Insert()
        {
            if (refOperador == 0) refOperador = QuabeLor.Applications.MioApplicationBase.GetOperadorID();
            return base.Insert();
        }

        public int NotificacaoTiposAsInt
        {
            get { return NotificacaoTipos; }
            set { NotificacaoTipos = value; }
        }

        /// <summary>
        /// Cancelada, enviada, aprovada (à espera de envio) ou pendente (à espera de aprovação).
        /// </summary>
        public string StatusAsStr
        {
            get
            {
                if (Cancelada) return MioResources.Cancelada;
                if (Enviada) return MioResources.Enviada;
                return Aprovada ? MioResources.Aprovada : MioResources.Pendente;
            }
        }

        public string DataEnvioAsStr
        {
            get { return Enviada ? DataEnvio.ToString("g") : ""; }
        }

        public string OperadorNome
        {
            get
            {
                Operador o = refOperador == 0 ? null : Operador.GetByID(refOperador);
                return o == null ? "" : o.Nome;
            }
        }

        public string UtilizadorNome
        {
            get
            {
                Utilizador u = refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador);
                return u == null ? "" : u.Nome;
            }
        }
    }
}

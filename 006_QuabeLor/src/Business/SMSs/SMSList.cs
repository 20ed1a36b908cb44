using System;
using System.Collections.Generic;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.UtilizadoresConjuntos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;

namespace QuabeLor.Business.SMSs
{
    [Serializable]
    public class SMSList : tblSMSList<SMS>
    {
        public SMSList() : base(Sige3AppBase.Database)
        {
        }

        public SMSList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As mensagens criadas entre inicio e fim, do tipo dado (Seleccionar: de todos os tipos).
        /// </summary>
        public static SMSList SelectByDatasTipo(DateTime inicio, DateTime fim, TipoSMS tipo)
        {
            SMSList l = new SMSList(Sige3AppBase.Database);
            l.SelectRowByDatasTipo(inicio, fim, tipo == TipoSMS.Seleccionar ? "" : tipo.ToString());
            return l;
        }

        /// <summary>
        /// As mensagens criadas entre inicio e fim pelo operador dado (nenhum, ou um por gravar: de todos) para os
        /// utilizadores dos conjuntos dados (null: para todos).
        /// </summary>
        public static SMSList SelectByDatasRemetenteDestinatariosLista(DateTime inicio, DateTime fim, Operador remetente, List<UtilizadoresConjunto> destinatarios)
        {
            SMSList l = new SMSList(Sige3AppBase.Database);
            l.SelectRowByDatasOperador(inicio, fim, remetente == null ? 0 : remetente.ID);
            if (destinatarios == null) return l;
            HashSet<long> ids = new HashSet<long>();
            foreach (UtilizadoresConjunto c in destinatarios)
                foreach (Utilizador u in c.GetAllUsers())
                    ids.Add(u.ID);
            SMSList r = new SMSList(Sige3AppBase.Database);
            foreach (SMS s in l)
                if (ids.Contains(s.refUtilizador)) r.Add(s);
            return r;
        }
    }
}

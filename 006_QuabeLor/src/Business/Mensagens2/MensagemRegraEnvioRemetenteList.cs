using System;
using System.Collections.Generic;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista das origems de regras de envio.
    /// </summary>
    [Serializable]
    public class MensagemRegraEnvioRemetenteList : tblMensagemRegraEnvioRemetenteList<MensagemRegraEnvioRemetente>
    {
        public MensagemRegraEnvioRemetenteList(Sige3Database database) : base(database)
        {
        }

        public void SelectByMensagemRegraEnvio(MensagemRegraEnvio regra)
        {
            SelectByrefMensagemRegraEnvio(regra == null ? 0 : regra.ID);
        }

        /// <summary>
        /// Os tipos de mensagem que o utilizador pode enviar: os das regras em que ele, ou um dos seus grupos, e
        /// origem. Sem regra nenhuma nao pode enviar nada.
        /// </summary>
        public static List<MensagemTipos> GetTiposPossiveisEnviar(Sige3Database database, Utilizador user)
        {
            var tipos = new List<MensagemTipos>();
            foreach (MensagemRegraEnvio regra in GetRegrasDe(database, user))
            {
                Junta(tipos, regra.Mensagem, MensagemTipos.Mensagem);
                Junta(tipos, regra.Pergunta, MensagemTipos.Pergunta);
                Junta(tipos, regra.Comunicado, MensagemTipos.Comunicado);
                Junta(tipos, regra.Informativa, MensagemTipos.informacao);
            }
            return tipos;
        }

        /// <summary>
        /// As regras cuja origem e o utilizador, um dos seus grupos, uma das suas turmas ou o ano de uma delas.
        /// </summary>
        internal static List<MensagemRegraEnvio> GetRegrasDe(Sige3Database database, Utilizador user)
        {
            var regras = new List<MensagemRegraEnvio>();
            var origens = new MensagemRegraEnvioRemetenteList(database);
            origens.SelectAll();
            AnoList anos = null;
            foreach (MensagemRegraEnvioRemetente o in origens)
            {
                bool doUtilizador = o.refUtente != 0 && o.refUtente == user.ID;
                bool doGrupo = o.refGrupo != 0 && user.Grupos.Exists(g => g.ID == o.refGrupo);
                bool daTurma = o.refTurma != 0 && user.Turmas.Exists(t => t.ID == o.refTurma);
                bool doAno = false;
                if (!string.IsNullOrEmpty(o.refAno))
                {
                    if (anos == null)
                    {
                        anos = new AnoList(database);
                        anos.SelectAll();
                    }
                    // O ano e guardado pelo nome.
                    Ano a = anos.Find(x => x.Nome == o.refAno);
                    doAno = a != null && user.Turmas.Exists(t => t.refAno == a.ID);
                }
                var regra = new MensagemRegraEnvio(database);
                if ((doUtilizador || doGrupo || daTurma || doAno) && !regras.Exists(r => r.ID == o.refMensagemRegraEnvio) && regra.Select(o.refMensagemRegraEnvio))
                    regras.Add(regra);
            }
            return regras;
        }

        private static void Junta(List<MensagemTipos> tipos, bool permitido, MensagemTipos tipo)
        {
            if (permitido && !tipos.Contains(tipo))
                tipos.Add(tipo);
        }
    }
}

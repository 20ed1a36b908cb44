using System;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Regra de envio de mensagens: os tipos de mensagem a que se aplica, com as suas origens e destinos.
    /// </summary>
    [Serializable]
    public class MensagemRegraEnvio : tblMensagemRegraEnvio
    {
        public MensagemRegraEnvio() : base(Sige3AppBase.Database)
        {
        }

        public MensagemRegraEnvio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MensagemRegraEnvioList(Database);
        }

        /// <summary>
        /// Se a regra deixa enviar mensagens do tipo.
        /// </summary>
        public bool Permite(MensagemTipos tipo)
        {
            switch (tipo)
            {
                case MensagemTipos.Mensagem: return Mensagem;
                case MensagemTipos.Pergunta: return Pergunta;
                case MensagemTipos.Comunicado: return Comunicado;
                case MensagemTipos.informacao: return Informativa;
                default: return false;
            }
        }

        /// <summary>
        /// Nome da origem ou destino de uma regra: o utilizador, o grupo, a turma ou o ano (guardado pelo nome).
        /// </summary>
        internal static string NomeDe(Sige3Database database, long refUtente, long refGrupo, long refTurma, string refAno)
        {
            if (refUtente != 0)
            {
                var u = new Utilizador(database);
                return u.Select(refUtente) ? u.Nome : "";
            }
            if (refGrupo != 0)
            {
                var g = new UtilizadorGrupo(database);
                return g.Select(refGrupo) ? g.Nome : "";
            }
            if (refTurma != 0)
            {
                var t = new Turma(database);
                return t.Select(refTurma) ? t.Nome : "";
            }
            return refAno ?? "";
        }
    }
}

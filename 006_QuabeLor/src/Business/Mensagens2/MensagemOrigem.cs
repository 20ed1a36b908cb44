using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Mensagem escrita por um remetente; cada envio da a um destinatario a sua copia (MensagemDestino).
    /// </summary>
    [Serializable]
    public class MensagemOrigem : tblMensagemOrigem
    {
        public MensagemOrigem() : base(Sige3AppBase.Database)
        {
        }

        public MensagemOrigem(Sige3Database database) : base(database)
        {
        }

        public Utilizador Remetente
        {
            get
            {
                var u = new Utilizador(Database);
                return u.Select(refRemetente) ? u : null;
            }
        }

        /// <summary>
        /// O registo da mensagem na lista de enviadas do remetente: a propria mensagem (apaga-la tira-a dessa lista;
        /// os destinatarios continuam a le-la, ver MensagemDestino.Origem).
        /// </summary>
        public MensagemOrigem MensagemEnviada
        {
            get { return this; }
        }

        /// <summary>
        /// Os nomes dos destinatarios, separados por "; ".
        /// </summary>
        public string DestinatariosNome
        {
            get
            {
                var nomes = new System.Collections.Generic.List<string>();
                var destinos = new MensagemDestinoList(Database);
                destinos.SelectByMensagemOrigem(this);
                foreach (MensagemDestino d in destinos)
                {
                    var u = new Utilizador(Database);
                    if (u.Select(d.refDestinatario))
                        nomes.Add(u.Nome);
                }
                return string.Join("; ", nomes);
            }
        }

        /// <summary>
        /// A coluna "Enviado" da lista de enviadas: a data de envio (como MensagemDestino.Recebido na de recebidas).
        /// </summary>
        public DateTime Recebido
        {
            get { return DataEnvio; }
        }

        /// <summary>
        /// O campo "Para:" da mensagem impressa.
        /// </summary>
        public string NomePara
        {
            get { return DestinatariosNome; }
        }

        /// <summary>
        /// Copia para edicao (o ecra edita a copia e so a grava no fim).
        /// </summary>
        public MensagemOrigem Clone()
        {
            return (MensagemOrigem)MemberwiseClone();
        }

        /// <summary>
        /// Entrega a mensagem ao utilizador (fica na sua lista de recebidas).
        /// </summary>
        public bool Enviar(Utilizador destinatario)
        {
            var destino = new MensagemDestino(Database) { refMensagemOrigem = ID, refDestinatario = destinatario.ID };
            return destino.Insert() > 0;
        }

        /// <summary>
        /// Entrega a mensagem a cada membro do grupo.
        /// </summary>
        public bool Enviar(UtilizadorGrupo grupo)
        {
            bool ok = true;
            foreach (Utilizador u in UtilizadorList.SelectByGrupo(Database, grupo))
                ok &= Enviar(u);
            return ok;
        }

        /// <summary>
        /// Entrega a mensagem a cada aluno da turma.
        /// </summary>
        public bool Enviar(QuabeLor.Business.Turmas.Turma turma)
        {
            bool ok = true;
            foreach (Utilizador u in UtilizadorList.SelectByTurma(Database, turma))
                ok &= Enviar(u);
            return ok;
        }

        /// <summary>
        /// Entrega a mensagem a cada turma do ano.
        /// </summary>
        public bool Enviar(QuabeLor.Business.Turmas.TurmaAno ano)
        {
            bool ok = true;
            foreach (QuabeLor.Business.Turmas.Turma t in ano.Turmas)
                ok &= Enviar(t);
            return ok;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MensagemOrigemList(Database);
        }

        /// <summary>
        /// O tipo da mensagem como número (a caixa dos tipos no ecrã da mensagem).
        /// </summary>
        public long refMensagemTipoAslng
        {
            get { return (long)refMensagemTipo; }
            set { refMensagemTipo = (MensagemTipos)value; }
        }
    }
}

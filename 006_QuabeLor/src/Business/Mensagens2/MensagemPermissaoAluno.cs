using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Quem pode receber mensagens dos alunos (director de turma, gestor de conta, escola e o seu destinatario).
    /// </summary>
    [Serializable]
    public class MensagemPermissaoAluno : tblMensagemPermissaoAluno
    {
        public MensagemPermissaoAluno() : base(Sige3AppBase.Database)
        {
        }

        public MensagemPermissaoAluno(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Copia para edicao (o ecra edita a copia e so a grava no fim).
        /// </summary>
        public MensagemPermissaoAluno Clone()
        {
            return (MensagemPermissaoAluno)MemberwiseClone();
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MensagemPermissaoAlunoList(Database);
        }
    }
}

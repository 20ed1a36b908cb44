using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Quem pode receber mensagens dos encarregados de educacao (director de turma, gestor de conta, escola e o seu destinatario).
    /// </summary>
    [Serializable]
    public class MensagemPermissaoEncarregado : tblMensagemPermissaoEncarregado
    {
        public MensagemPermissaoEncarregado() : base(Sige3AppBase.Database)
        {
        }

        public MensagemPermissaoEncarregado(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Copia para edicao (o ecra edita a copia e so a grava no fim).
        /// </summary>
        public MensagemPermissaoEncarregado Clone()
        {
            return (MensagemPermissaoEncarregado)MemberwiseClone();
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MensagemPermissaoEncarregadoList(Database);
        }
    }
}

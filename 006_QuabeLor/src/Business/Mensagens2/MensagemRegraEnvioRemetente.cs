using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Uma origem de uma regra de envio: um utilizador, um grupo, uma turma ou um ano.
    /// </summary>
    [Serializable]
    public class MensagemRegraEnvioRemetente : tblMensagemRegraEnvioRemetente
    {
        public MensagemRegraEnvioRemetente() : base(Sige3AppBase.Database)
        {
        }

        public MensagemRegraEnvioRemetente(Sige3Database database) : base(database)
        {
        }

        public string Nome
        {
            get { return MensagemRegraEnvio.NomeDe(Database, refUtente, refGrupo, refTurma, refAno); }
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MensagemRegraEnvioRemetenteList(Database);
        }
    }
}

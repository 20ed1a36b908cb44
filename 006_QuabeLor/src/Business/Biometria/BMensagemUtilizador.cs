using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Mensagem pessoal de um utilizador nos terminais biométricos (por quantos dias e quantas vezes).
    /// </summary>
    [Serializable]
    public class BMensagemUtilizador : tblBMensagemUtilizador
    {
        public BMensagemUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public BMensagemUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BMensagemUtilizadorList(Database);
        }

    }
}

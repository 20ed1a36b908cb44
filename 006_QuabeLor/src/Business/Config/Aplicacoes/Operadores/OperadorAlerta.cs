using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.Aplicacoes.Operadores
{
    /// <summary>
    /// Alerta de um operador (refoperador): o tipo, o escalão (nos alertas de abertura de escalão) e se avisa com som
    /// e/ou no ecrã.
    /// </summary>
    [Serializable]
    public class OperadorAlerta : corOperadorAlerta
    {
        public OperadorAlerta() : base(Sige3AppBase.Database)
        {
        }

        public OperadorAlerta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new OperadorAlertaList(Database);
        }
    }
}

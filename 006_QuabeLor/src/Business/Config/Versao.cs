using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config
{
    /// <summary>
    /// Uma versão da base de dados (versão, revisão, data, se está a ser actualizada).
    /// </summary>
    [Serializable]
    public class Versao : corVersao
    {
        public Versao() : base(Sige3AppBase.Database)
        {
        }

        public Versao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new VersaoList(Database);
        }
    }
}

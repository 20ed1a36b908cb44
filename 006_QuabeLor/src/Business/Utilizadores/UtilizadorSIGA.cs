using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// O registo do utilizador na integração SIGA: o seu ID no SIGA e o último saldo lido de lá.
    /// </summary>
    [Serializable]
    public class UtilizadorSIGA : tblUtilizadorSIGA
    {
        public UtilizadorSIGA() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorSIGA(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorSIGAList(Database);
        }
    }

    [Serializable]
    public class UtilizadorSIGAList : tblUtilizadorSIGAList<UtilizadorSIGA>
    {
        public UtilizadorSIGAList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorSIGAList(Sige3Database database) : base(database)
        {
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Refeicoes
{
    /// <summary>
    /// Registo de um acesso ao refeitório (consumo válido ou recusado, com o motivo).
    /// </summary>
    [Serializable]
    public class rAcessoRefeitorio : tblAcessoRefeitorio
    {
        public rAcessoRefeitorio() : base(Sige3AppBase.Database)
        {
        }

        public rAcessoRefeitorio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new rAcessoRefeitorioList(Database);
        }
    }
}

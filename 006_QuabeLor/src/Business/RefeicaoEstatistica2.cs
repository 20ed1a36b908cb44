using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// As refeições de um dia num refeitório, período e produto: quantas marcadas e quantas consumidas.
    /// </summary>
    [Serializable]
    public class RefeicaoEstatistica2 : tblRefeicaoEstatistica2
    {
        public RefeicaoEstatistica2() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoEstatistica2(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoEstatisticas2List(Database);
        }
    }
}

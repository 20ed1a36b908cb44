using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Os números das refeições de um dia (painel, talão de estatística).
    /// </summary>
    [Serializable]
    public class RefeicaoEstatisticas2List : tblRefeicaoEstatistica2List<RefeicaoEstatistica2>
    {
        public RefeicaoEstatisticas2List() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoEstatisticas2List(Sige3Database database) : base(database)
        {
        }
    }
}

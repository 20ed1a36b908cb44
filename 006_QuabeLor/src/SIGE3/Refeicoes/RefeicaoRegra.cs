using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Regra de marcação e cancelamento das refeições (prazos e multas) que os dias da agenda seguem.
    /// </summary>
    [Serializable]
    public class RefeicaoRegra : tblRefeicaoRegra
    {
        public RefeicaoRegra() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoRegra(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoRegraList(Database);
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public int MultaMaximoTipoAsInt
        {
            get { return (int)MultaMaximoTipo; }
            set { MultaMaximoTipo = (QuabeLor.Business.Refeicoes.MultaMaximoTipos)value; }
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas.Ciclos
{
    /// <summary>
    /// Ciclo de ensino de uma turma.
    /// </summary>
    [Serializable]
    public class TurmaCiclo : tblTurmaCiclo
    {
        public TurmaCiclo() : base(Sige3AppBase.Database)
        {
        }

        public TurmaCiclo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TurmaCicloList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        public static TurmaCiclo GetByID(long id)
        {
            TurmaCiclo ciclo = new TurmaCiclo(Sige3AppBase.Database);
            return ciclo.Select(id) ? ciclo : null;
        }
    }
}

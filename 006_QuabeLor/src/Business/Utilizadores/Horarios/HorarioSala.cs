using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// A sala (refSala) de um tempo do horário (refHorario).
    /// </summary>
    [Serializable]
    public class HorarioSala : tblHorarioSala
    {
        public HorarioSala()
        {
        }

        public HorarioSala(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new HorarioSalaList(Database);
        }
    }
}

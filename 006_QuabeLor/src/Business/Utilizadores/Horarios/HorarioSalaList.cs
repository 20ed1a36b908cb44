using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Salas dos tempos do horário.
    /// </summary>
    [Serializable]
    public class HorarioSalaList : tblHorarioSalaList<HorarioSala>
    {
        public HorarioSalaList(Sige3Database database) : base(database)
        {
        }
    }
}

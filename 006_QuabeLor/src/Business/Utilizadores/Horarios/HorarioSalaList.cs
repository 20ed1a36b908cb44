using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Lista de salas de tempos do horário.
    /// </summary>
    [Serializable]
    public class HorarioSalaList : tblHorarioSalaList<HorarioSala>
    {
        public HorarioSalaList(Sige3Database database) : base(database)
        {
        }
    }
}

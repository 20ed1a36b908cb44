using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Perfil horário dos terminais biométricos: a codificação horária de cada dia da semana e o perfil de feriados.
    /// </summary>
    [Serializable]
    public class BPerfilHorario : tblBPerfilHorario
    {
        public BPerfilHorario() : base(Sige3AppBase.Database)
        {
        }

        public BPerfilHorario(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BPerfilHorarioList(Database);
        }

        public static BPerfilHorario GetByID(long id)
        {
            BPerfilHorario p = new BPerfilHorario(Sige3AppBase.Database);
            return id != 0 && p.Select(id) ? p : null;
        }
    }
}

/*
 * Typed list of RelogioHorario rows, with factories on the shared Sige3AppBase.Database that
 * select by user, by user group or by schedule profile id.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Lista de RelogioHorario.
    /// </summary>
    [Serializable]
    public class RelogioHorarioList : tblRelogioHorarioList<RelogioHorario>
    {
        public RelogioHorarioList() : base(Sige3AppBase.Database)
        {
        }

        public RelogioHorarioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os períodos do utilizador e os dos grupos a que pertence, por hora de início.
        /// </summary>
        public static RelogioHorarioList GetByUtilizadorOrderByDayHourIni(Utilizador utilizador)
        {
            var l = new RelogioHorarioList();
            // Ordering and which rows come back depend on SelectByUtilizador alone; this method
            // adds no sort or merge of its own.
            l.SelectByUtilizador(utilizador.ID);
            return l;
        }

        public static RelogioHorarioList GetByUtilizadorGrupoOrderByDayHourIni(UtilizadorGrupo grupo)
        {
            var l = new RelogioHorarioList();
            // Like the other factories, reads only the argument's ID, so grupo must be non-null.
            l.SelectByUtilizadorGrupo(grupo.ID);
            return l;
        }

        public static RelogioHorarioList GetByPerfil(RelogioPerfilHorario perfil)
        {
            var l = new RelogioHorarioList();
            // perfil must be non-null; a profile with no periods gives an empty list.
            l.SelectByRelogioPerfilHorario(perfil.ID);
            return l;
        }
    }
}

/*
 * Typed list of UtilizadorGrupoAcessos rows, with a factory that loads the access points of one
 * group schedule by its id.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Lista de UtilizadorGrupoAcessos.
    /// </summary>
    [Serializable]
    public class UtilizadorGrupoAcessosList : tblUtilizadorGrupoAcessosList<UtilizadorGrupoAcessos>
    {
        public UtilizadorGrupoAcessosList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorGrupoAcessosList(Sige3Database database) : base(database)
        {
        }

        public static UtilizadorGrupoAcessosList GetAllByrefHorarioUtilizadoresGrupo(long refHorarioUtilizadoresGrupo)
        {
            // Binds to the shared database through the parameterless constructor; an id with no
            // rows gives an empty list.
            var l = new UtilizadorGrupoAcessosList();
            l.SelectByHorarioUtilizadoresGrupo(refHorarioUtilizadoresGrupo);
            return l;
        }
    }
}

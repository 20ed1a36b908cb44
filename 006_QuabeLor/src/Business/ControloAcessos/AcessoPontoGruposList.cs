/*
 * List of the memberships of an access-point group, loaded by group on the application's default
 * database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoPontoGruposList : tblAcessoPontoGruposList<AcessoPontoGrupos>
    {
        public AcessoPontoGruposList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoPontoGruposList(Sige3Database database) : base(database)
        {
        }

        public static AcessoPontoGruposList GetByGrupo(AcessoPontoGrupo grupo)
        {
            var list = new AcessoPontoGruposList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // A null group returns an empty list without touching the database.
            if (grupo != null) list.SelectRowByAcessoPontoGrupo(grupo.ID);
            return list;
        }
    }
}

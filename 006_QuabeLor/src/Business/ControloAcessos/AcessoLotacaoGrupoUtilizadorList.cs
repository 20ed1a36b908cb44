/*
 * List of occupancy entries for user groups, with a factory that loads the entries of one group.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoLotacaoGrupoUtilizadorList : tblAcessoLotacaoGrupoUtilizadorList<AcessoLotacaoGrupoUtilizador>
    {
        public AcessoLotacaoGrupoUtilizadorList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoLotacaoGrupoUtilizadorList(Sige3Database database) : base(database)
        {
        }

        public static AcessoLotacaoGrupoUtilizadorList GetbyGrupo(QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo grupo)
        {
            var list = new AcessoLotacaoGrupoUtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // A null group leaves the list empty instead of querying, so callers always get a
            // list. The default database is used whatever database the group came from.
            if (grupo != null) list.SelectRowByGrupo(grupo.ID);
            return list;
        }
    }
}

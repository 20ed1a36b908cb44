/*
 * List of the access rules assigned to user groups, loaded per group through a stored procedure.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoRegraUtilizadorGrupoList : tblAcessoRegraUtilizadorGrupoList<AcessoRegraUtilizadorGrupo>
    {
        public AcessoRegraUtilizadorGrupoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoRegraUtilizadorGrupoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As regras de acesso do grupo.
        /// </summary>
        public static AcessoRegraUtilizadorGrupoList GetByGrupo(QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo grupo)
        {
            // grupo must not be null, because both its database and its ID are read. The list uses
            // the group's database rather than the default one.
            AcessoRegraUtilizadorGrupoList l = new AcessoRegraUtilizadorGrupoList(grupo.Database);
            l.LoadFromSP("tblAcessoRegraUtilizadorGrupo_SelectByUtilizadorGrupo", grupo.ID);
            return l;
        }
    }
}

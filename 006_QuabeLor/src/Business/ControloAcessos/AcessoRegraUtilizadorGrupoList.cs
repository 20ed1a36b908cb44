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
    }
}

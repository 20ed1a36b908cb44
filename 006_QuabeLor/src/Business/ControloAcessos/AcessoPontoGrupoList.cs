using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoPontoGrupoList : tblAcessoPontoGrupoList<AcessoPontoGrupo>
    {
        public AcessoPontoGrupoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoPontoGrupoList(Sige3Database database) : base(database)
        {
        }
    }
}

using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoPontoGrupoList : tblAcessoPontoGrupoList<AcessoPontoGrupo>
    {
        public AcessoPontoGrupoList(Sige3Database database) : base(database)
        {
        }
    }
}

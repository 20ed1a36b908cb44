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

        /// <summary>
        /// Tira da lista os grupos que já estão nos perfis dados.
        /// </summary>
        public void FilterByRegraProfiles(AcessoRegraProfilesList perfis)
        {
            RemoveAll(g => perfis.Exists(p => p.refAcessoPontoGrupo == g.ID));
        }
    }
}

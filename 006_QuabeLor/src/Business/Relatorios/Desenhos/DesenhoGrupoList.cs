using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Lista das ligações dos elementos desenhados aos grupos.
    /// </summary>
    [Serializable]
    public class DesenhoGrupoList : tblDesenhoGrupoList<DesenhoGrupo>, IDesenhoGrupoList
    {
        public DesenhoGrupoList() : base(Sige3AppBase.Database)
        {
        }

        public DesenhoGrupoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A posição da ligação ao grupo, ou -1.
        /// </summary>
        public int IndexOfGrupo(long refGrupo)
        {
            return FindIndex(dg => dg.refGrupoID == refGrupo);
        }
            public DesenhoGrupoListBusinessBase GetBusiness()
        {
            return new DesenhoGrupoListBusiness(this);
        }
}
}

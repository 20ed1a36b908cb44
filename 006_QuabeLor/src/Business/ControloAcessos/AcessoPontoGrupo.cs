using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Grupo de pontos de acesso.
    /// </summary>
    [Serializable]
    public class AcessoPontoGrupo : tblAcessoPontoGrupo
    {
        public AcessoPontoGrupo()
        {
        }

        public AcessoPontoGrupo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoPontoGrupoList(Database);
        }

        /// <summary>
        /// Os pontos de acesso do grupo.
        /// </summary>
        public AcessoPontoList AcessoPontos
        {
            get { var l = new AcessoPontoList(Database); l.SelectRowByGrupo(ID); return l; }
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Ponto de acesso que pertence a um grupo de pontos.
    /// </summary>
    [Serializable]
    public class AcessoPontoGrupos : tblAcessoPontoGrupos
    {
        public AcessoPontoGrupos()
        {
        }

        public AcessoPontoGrupos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoPontoGruposList(Database);
        }

        /// <summary>
        /// O nome do grupo de pontos, ou "".
        /// </summary>
        public string GrupoNome
        {
            get { var g = new AcessoPontoGrupo(Database); return refAcessoPontoGrupo != 0 && g.Select(refAcessoPontoGrupo) ? g.Nome : ""; }
        }

        /// <summary>
        /// O nome do ponto de acesso, ou "".
        /// </summary>
        public string AcessoNome
        {
            get { var p = refAcessoPonto == 0 ? null : AcessoPonto.Select(Database, refAcessoPonto); return p == null ? "" : p.Nome; }
        }
    }
}

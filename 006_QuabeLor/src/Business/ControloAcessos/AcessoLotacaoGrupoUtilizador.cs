using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Lotação que um grupo de utilizadores ocupa nos locais.
    /// </summary>
    [Serializable]
    public class AcessoLotacaoGrupoUtilizador : tblAcessoLotacaoGrupoUtilizador
    {
        public AcessoLotacaoGrupoUtilizador()
        {
        }

        public AcessoLotacaoGrupoUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoLotacaoGrupoUtilizadorList(Database);
        }

        /// <summary>
        /// O grupo de utilizadores desta lotação, ou null.
        /// </summary>
        public QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo GrupoUtilizador
        {
            get { return refGrupoUtilizador == 0 ? null : QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetByID(Database, refGrupoUtilizador); }
        }

        /// <summary>
        /// O nome do grupo (coluna da lista de lotações), ou "".
        /// </summary>
        public string GrupoNome
        {
            get { var g = GrupoUtilizador; return g == null ? "" : g.Nome; }
        }
    }
}

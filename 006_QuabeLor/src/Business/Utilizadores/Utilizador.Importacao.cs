using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Ferias;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        UtilizadorList _dependentes;

        /// <summary>
        /// Os utilizadores que dependem do mesmo terceiro (refTerceiro) que este, ele incluído; nenhum sem terceiro.
        /// </summary>
        public UtilizadorList Dependentes
        {
            get
            {
                if (_dependentes == null)
                {
                    _dependentes = new UtilizadorList(Database);
                    if (refTerceiro != 0)
                        _dependentes.SelectRowByTerceiro(refTerceiro);
                }
                return _dependentes;
            }
        }

        public void DependentesRefresh()
        {
            _dependentes = null;
        }

        /// <summary>
        /// O perfil de férias do utilizador (refFeriasPerfil; null sem perfil).
        /// </summary>
        public FeriasPerfil Ferias
        {
            get
            {
                if (refFeriasPerfil == 0) return null;
                FeriasPerfil f = new FeriasPerfil(Database);
                return f.Select(refFeriasPerfil) ? f : null;
            }
            set { refFeriasPerfil = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// Põe o utilizador no escalão dado (sem escalão com null).
        /// </summary>
        public void SetEscalao(dbEscalao escalao)
        {
            refEscalao = escalao == null ? 0 : escalao.ID;
        }
    }
}

/*
 * Typed list of CentroCustoUtilizadores rows with static factories. Each factory creates a list on
 * Sige3AppBase.Database and fills it by one column: Tipo, utilizador, turma, ciclo, ano or
 * utilizador group. The instance searches then locate a row in whatever the list already holds and
 * return the first match or -1.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    [Serializable]
    public class CentroCustoUtilizadoresList : tblCentroCustoUtilizadoresList<CentroCustoUtilizadores>
    {
        public CentroCustoUtilizadoresList() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoUtilizadoresList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Private helper behind the five GetWith wrappers below; the enum is stored as its int
        /// value, so the query is given (int)tipo.
        /// </summary>
        private static CentroCustoUtilizadoresList GetByTipo(QuabeLor.Types.Enums2.TiposCentroCusto tipo)
        {
            CentroCustoUtilizadoresList l = new CentroCustoUtilizadoresList(Sige3AppBase.Database);
            l.SelectRowByTipo((int)tipo);
            return l;
        }

        /// <summary>
        /// Each wrapper returns every row of one Tipo, for instance all turma assignments,
        /// whichever turma they point to.
        /// </summary>
        public static CentroCustoUtilizadoresList GetWithUtilizador() { return GetByTipo(QuabeLor.Types.Enums2.TiposCentroCusto.Utilizador); }
        public static CentroCustoUtilizadoresList GetWithTurma() { return GetByTipo(QuabeLor.Types.Enums2.TiposCentroCusto.Turma); }
        public static CentroCustoUtilizadoresList GetWithCiclo() { return GetByTipo(QuabeLor.Types.Enums2.TiposCentroCusto.Ciclo); }
        public static CentroCustoUtilizadoresList GetWithAno() { return GetByTipo(QuabeLor.Types.Enums2.TiposCentroCusto.Ano); }
        public static CentroCustoUtilizadoresList GetWithGrupo() { return GetByTipo(QuabeLor.Types.Enums2.TiposCentroCusto.Grupo); }

        /// <summary>
        /// Os centros de custo dados ao próprio utilizador.
        /// </summary>
        public static CentroCustoUtilizadoresList GetByUtilizadorID(long refUtilizador)
        {
            CentroCustoUtilizadoresList l = new CentroCustoUtilizadoresList(Sige3AppBase.Database);
            // sem utilizador não há centros (os registos de turma, ano... têm refUTilizador 0)
            if (refUtilizador != 0) l.SelectRowByUtilizador(refUtilizador);
            return l;
        }

        /// <summary>
        /// Unlike GetByUtilizadorID, the turma, ciclo, ano and grupo factories apply no guard, so
        /// an id of 0 is passed straight to the query.
        /// </summary>
        public static CentroCustoUtilizadoresList GetByRefTurma(long refTurma)
        {
            CentroCustoUtilizadoresList l = new CentroCustoUtilizadoresList(Sige3AppBase.Database);
            l.SelectRowByTurma(refTurma);
            return l;
        }

        public static CentroCustoUtilizadoresList GetByRefTurmaCiclo(long refTurmaCiclo)
        {
            CentroCustoUtilizadoresList l = new CentroCustoUtilizadoresList(Sige3AppBase.Database);
            l.SelectRowByTurmaCiclo(refTurmaCiclo);
            return l;
        }

        public static CentroCustoUtilizadoresList GetByRefAno(long refAno)
        {
            CentroCustoUtilizadoresList l = new CentroCustoUtilizadoresList(Sige3AppBase.Database);
            l.SelectRowByAno(refAno);
            return l;
        }

        public static CentroCustoUtilizadoresList GetByRefUtilizadorGrupo(long refUtilizadorGrupo)
        {
            CentroCustoUtilizadoresList l = new CentroCustoUtilizadoresList(Sige3AppBase.Database);
            l.SelectRowByUtilizadorGrupo(refUtilizadorGrupo);
            return l;
        }

        /// <summary>
        /// A posição do registo do centro de custo dado (-1 se nenhum).
        /// </summary>
        public int IndexOfCentroCustoID(long refCentroCusto)
        {
            // Example: for rows pointing at centres 2, 7, 7 the call for 7 returns 1, the first
            // match.
            return FindIndex(c => c.refcentrocusto == refCentroCusto);
        }

        /// <summary>
        /// A posição do primeiro registo do utilizador dado (-1 se nenhum).
        /// </summary>
        public int IndexOfUtilizadorID(long refUtilizador)
        {
            // The 0 guard returns -1 without searching, so rows of other types, whose
            // refUTilizador is 0, are never reported as a match.
            return refUtilizador == 0 ? -1 : FindIndex(c => c.refUTilizador == refUtilizador);
        }
    }
}

/*
 * Cost-centre share assigned to one kind of target, chosen by Tipo, with properties that turn the
 * stored reference ids into display names. Tipo hides the base int column behind the
 * TiposCentroCusto enum, and NomeGrupo uses it to pick which per-kind name property applies. Every
 * name property reloads its record on each read. It returns an empty string when the id is 0 or
 * nothing is found.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.CentroCustos
{
    /// <summary>
    /// Um centro de custo de um utilizador, turma, ciclo, ano ou grupo de utilizadores (Tipo diz qual), com a percentagem do valor que leva.
    /// </summary>
    [Serializable]
    public class CentroCustoUtilizadores : tblCentroCustoUtilizadores
    {
        public CentroCustoUtilizadores() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoUtilizadores(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CentroCustoUtilizadoresList(Database);
        }

        public CentroCusto CentroCusto
        {
            get { return refcentrocusto == 0 ? null : CentroCusto.GetByID(Database, refcentrocusto); }
        }

        public string CentroCustoAsStr
        {
            get { CentroCusto c = CentroCusto; return c == null ? "" : c.ToString(); }
        }

        public string CentroCustoNome
        {
            get { CentroCusto c = CentroCusto; return c == null ? "" : c.Descricao; }
        }

        /// <summary>
        /// The casts both ways are unchecked: an int in the column with no matching enum member
        /// still comes back as a TiposCentroCusto value and falls into NomeGrupo's default branch.
        /// </summary>
        public new TiposCentroCusto Tipo
        {
            get { return (TiposCentroCusto)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public string UtilizadorAsStr
        {
            // Utilizador, TurmaCiclo, Ano and UtilizadorGrupo are looked up by id alone, while
            // TurmaAsStr loads the turma through this row's Database.
            get { Utilizador u = refUTilizador == 0 ? null : Utilizador.GetByID(refUTilizador); return u == null ? "" : u.Nome; }
        }

        public string TurmaAsStr
        {
            // The && short-circuits, so Select is not run for refTurma 0; a failed Select also
            // yields an empty string.
            get { Turma t = new Turma(Database); return refTurma != 0 && t.Select(refTurma) ? t.Nome : ""; }
        }

        public string TurmaCicloAsStr
        {
            get { TurmaCiclo c = refTurmaCiclo == 0 ? null : TurmaCiclo.GetByID(refTurmaCiclo); return c == null ? "" : c.Nome; }
        }

        public string AnoAsStr
        {
            get { Ano a = refAno == 0 ? null : Ano.GetByID(refAno); return a == null ? "" : a.Nome; }
        }

        public string GrupoAsStr
        {
            get { UtilizadorGrupo g = refUtilizadorGrupo == 0 ? null : UtilizadorGrupo.GetByID(refUtilizadorGrupo); return g == null ? "" : g.Nome; }
        }

        public string UtilizadorNome
        {
            get { return UtilizadorAsStr; }
        }

        /// <summary>
        /// O nome do grupo a que a linha se aplica, conforme o Tipo: turma, ano, ciclo ou grupo de utilizadores (vazio
        /// para um utilizador).
        /// </summary>
        public string NomeGrupo
        {
            get
            {
                switch (Tipo)
                {
                    // Only the id that matches Tipo is read: with Tipo Ano this returns AnoAsStr
                    // even if refTurma is also set.
                    case TiposCentroCusto.Turma: return TurmaAsStr;
                    case TiposCentroCusto.Ano: return AnoAsStr;
                    case TiposCentroCusto.Ciclo: return TurmaCicloAsStr;
                    case TiposCentroCusto.Grupo: return GrupoAsStr;
                    default: return "";
                }
            }
        }
    }
}

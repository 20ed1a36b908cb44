using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ActividadeTurmas
{
    /// <summary>
    /// Turma de um nível de actividade (refNivel), com NumeroVagas lugares e o produto (refProduto) que se cobra.
    /// </summary>
    [Serializable]
    public class ActividadeTurma : tblActividadeTurma
    {
        public ActividadeTurma() : base(Sige3AppBase.Database)
        {
        }

        public ActividadeTurma(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ActividadeTurmaList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        #region Inscrições e horário
        /// <summary>
        /// O nível da turma (null sem nível).
        /// </summary>
        public ActividadeNivels.ActividadeNivel Nivel
        {
            get
            {
                ActividadeNivels.ActividadeNivel n = new ActividadeNivels.ActividadeNivel(Database);
                return refNivel != 0 && n.Select(refNivel) ? n : null;
            }
        }

        /// <summary>
        /// O produto que a turma cobra (a avença criada na inscrição).
        /// </summary>
        public Produtos.Produto Produto
        {
            get { return refProduto == 0 ? null : Produtos.Produto.GetByID(refProduto); }
        }

        public string NivelNome
        {
            get { return Nivel == null ? "" : Nivel.Nome; }
        }

        public string ActividadeNome
        {
            get { return Nivel == null || Nivel.Actividade == null ? "" : Nivel.Actividade.Nome; }
        }

        public ActividadeTurmaHorarios.ActividadeTurmaHorarioList GetHorario()
        {
            ActividadeTurmaHorarios.ActividadeTurmaHorarioList list = new ActividadeTurmaHorarios.ActividadeTurmaHorarioList(Database);
            if (ID != 0)
                list.SelectRowByActividadeTurma(ID);
            return list;
        }

        /// <summary>
        /// O horário numa linha: "Segunda 10:00-11:00; Quarta 10:00-11:00".
        /// </summary>
        public string HorarioAsStr
        {
            get { return string.Join("; ", GetHorario().ConvertAll(h => h.ToString())); }
        }

        UtilizadorIncricaoActividades.UtilizadorInscricaoActividadeList Inscricoes(NotasFaltas.AnoLectivo ano)
        {
            UtilizadorIncricaoActividades.UtilizadorInscricaoActividadeList list = new UtilizadorIncricaoActividades.UtilizadorInscricaoActividadeList(Database);
            if (ID != 0)
                list.SelectRowByActividadeTurma(ID);
            if (ano != null)
                list.RemoveAll(p => p.refAnoLectivo != ano.ID);
            return list;
        }

        /// <summary>
        /// As inscrições com lugar (inscritas, não canceladas) no ano lectivo activo.
        /// </summary>
        public UtilizadorIncricaoActividades.UtilizadorInscricaoActividadeList GetInscritos()
        {
            UtilizadorIncricaoActividades.UtilizadorInscricaoActividadeList list = Inscricoes(NotasFaltas.AnoLectivo.GetActivo());
            list.RemoveAll(p => !p.Inscrito || p.Cancelada);
            return list;
        }

        /// <summary>
        /// A lista de espera: as inscrições nem inscritas nem canceladas, por data de inscrição.
        /// </summary>
        public UtilizadorIncricaoActividades.UtilizadorInscricaoActividadeList ListaDeEspera
        {
            get
            {
                UtilizadorIncricaoActividades.UtilizadorInscricaoActividadeList list = Inscricoes(null);
                list.RemoveAll(p => p.Inscrito || p.Cancelada);
                list.Sort((a, b) => a.DataIncricao.CompareTo(b.DataIncricao));
                return list;
            }
        }

        public UtilizadorIncricaoActividades.UtilizadorInscricaoActividadeList Inscritos
        {
            get { return GetInscritos(); }
        }

        public bool HavePendentes
        {
            get { return ListaDeEspera.Count > 0; }
        }

        /// <summary>
        /// Cheia quando as inscrições com lugar no ano chegam a NumeroVagas (0 vagas: sem limite).
        /// </summary>
        public bool EstaCheia(NotasFaltas.AnoLectivo ano)
        {
            if (NumeroVagas <= 0)
                return false;
            return Inscricoes(ano).FindAll(p => p.Inscrito && !p.Cancelada).Count >= NumeroVagas;
        }
        #endregion
    }
}

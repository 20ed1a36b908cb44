using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Lista de turmas.
    /// </summary>
    [Serializable]
    public class TurmaList : tblTurmaList<Turma>
    {
        public TurmaList() : base(Sige3AppBase.Database)
        {
        }

        public TurmaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O utilizador dono da lista (Utilizador.Turmas): AddTurma e RemoveTurma gravam logo a ligação dele à turma.
        /// </summary>
        public QuabeLor.Business.Utilizadores.Utilizador Utilizador { get; internal set; }

        /// <summary>
        /// Junta a turma à lista, se ainda não estiver nela; o utilizador dono, se já gravado, fica inscrito nela.
        /// </summary>
        public void AddTurma(Turma turma)
        {
            if (turma == null || IndexOfID(turma.ID) >= 0)
                return;
            Add(turma);
            if (Utilizador != null && Utilizador.ID != 0 && turma.ID != 0 && TurmaUtilizadorList.GetByTurmaUtilizador(turma.ID, Utilizador.ID).Count == 0)
                new TurmaUtilizador(Database) { refTurma = turma.ID, refUtilizador = Utilizador.ID }.Insert();
        }

        /// <summary>
        /// As turmas em que o utilizador está inscrito no ano lectivo activo.
        /// </summary>
        public void SelectByUtilizador(QuabeLor.Business.Utilizadores.Utilizador ut)
        {
            SelectRowByUtilizador(ut.ID, Sige3AppBase.AnoLectivoID);
        }

        /// <summary>
        /// Acerta o nome do ano (AnoNome) de cada turma pelo seu ano de escolaridade (refAno), onde o tem.
        /// </summary>
        public void FillAnos()
        {
            foreach (Turma t in this)
            {
                QuabeLor.Business.NotasFaltas.Ano ano = t.Ano;
                if (ano != null) t.AnoNome = ano.Nome;
            }
        }

        public int IndexOfTurma(Turma turma)
        {
            return turma == null ? -1 : IndexOfID(turma.ID);
        }

        /// <summary>
        /// Tira todas as turmas da lista; o utilizador dono deixa de estar inscrito nas turmas do ano lectivo activo,
        /// ou nas de todos os anos lectivos com todosAnosLectivos.
        /// </summary>
        public void RemoveTurmas(bool todosAnosLectivos)
        {
            Clear();
            if (Utilizador == null || Utilizador.ID == 0)
                return;
            TurmaList inscrito = new TurmaList(Database);
            if (todosAnosLectivos)
                inscrito.SelectRowByUtilizador(Utilizador.ID);
            else
                inscrito.SelectRowByUtilizador(Utilizador.ID, Sige3AppBase.AnoLectivoID);
            foreach (Turma t in inscrito)
                foreach (TurmaUtilizador tu in TurmaUtilizadorList.GetByTurmaUtilizador(t.ID, Utilizador.ID))
                    tu.Delete();
        }

        /// <summary>
        /// Tira a turma da lista; o utilizador dono deixa de estar inscrito nela.
        /// </summary>
        public void RemoveTurma(Turma turma)
        {
            if (turma == null)
                return;
            int i = IndexOfID(turma.ID);
            if (i >= 0)
                RemoveAt(i);
            if (Utilizador != null && Utilizador.ID != 0)
                foreach (TurmaUtilizador tu in TurmaUtilizadorList.GetByTurmaUtilizador(turma.ID, Utilizador.ID))
                    tu.Delete();
        }

        public static TurmaList SelectAll(Sige3Database database)
        {
            TurmaList list = new TurmaList(database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Ordena as turmas pelo ano e, no mesmo ano, pelo nome.
        /// </summary>
        public void SortByAno()
        {
            Sort((a, b) =>
            {
                int r = string.Compare(a.Ano == null ? "" : a.Ano.Nome, b.Ano == null ? "" : b.Ano.Nome, StringComparison.CurrentCulture);
                return r != 0 ? r : string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture);
            });
        }

        /// <summary>
        /// A turma do ano lectivo dado com o nome, ano, ciclo, regime e estabelecimento da turma dada (o ano pelo nome); se não
        /// existe, uma nova (por gravar) com esses valores nesse ano lectivo.
        /// </summary>
        public static Turma GetByForcedAnoLectivo(Turma turma, long anoLectivoID)
        {
            TurmaList list = SelectAll(Sige3AppBase.Database);
            Turma found = list.Find(t => t.refAnoLectivo == anoLectivoID && t.Nome == turma.Nome && t.AnoNome == turma.AnoNome
                && t.refCiclo == turma.refCiclo && t.refRegime == turma.refRegime && t.refEstablecimento == turma.refEstablecimento);
            if (found != null)
                return found;
            Turma nova = new Turma(Sige3AppBase.Database);
            nova.Nome = turma.Nome;
            nova.refAno = turma.refAno;
            nova.AnoNome = turma.AnoNome;
            nova.refCiclo = turma.refCiclo;
            nova.refRegime = turma.refRegime;
            nova.refEstablecimento = turma.refEstablecimento;
            nova.refDirectorTurma = turma.refDirectorTurma;
            nova.refAnoLectivo = anoLectivoID;
            return nova;
        }

        public static TurmaList GetAll()
        {
            return SelectAll(Sige3AppBase.Database);
        }

        /// <summary>
        /// As turmas do ano de escolaridade no ano lectivo, por nome.
        /// </summary>
        public void SelectByAno(TurmaAno ano, AnoLectivo anoLectivo)
        {
            SelectByAnoAnoLectivo(ano.ID, anoLectivo.ID);
        }

        public void SelectByAnoAnoLectivo(TurmaAno ano, AnoLectivo anoLectivo)
        {
            SelectByAnoAnoLectivo(ano.ID, anoLectivo.ID);
        }

        /// <summary>
        /// Todas as turmas do ano lectivo, por ano e nome.
        /// </summary>
        public void SelectByAnoLectivo(AnoLectivo anoLectivo)
        {
            SelectRowByAnoLectivo(anoLectivo.ID);
        }

        /// <summary>
        /// As turmas do ano de escolaridade no ano lectivo em uso.
        /// </summary>
        public void SelectByAno(TurmaAno ano)
        {
            SelectByAnoAnoLectivo(ano.ID, Sige3AppBase.AnoLectivoID);
        }

        /// <summary>
        /// As turmas do estabelecimento, ciclo e regime no ano lectivo corrente.
        /// </summary>
        public static TurmaList GetByCicloRegime(QuabeLor.Business.Entidades.Establecimento establecimento, QuabeLor.Business.Turmas.Ciclos.TurmaCiclo ciclo, QuabeLor.Business.RegimeEnsinos.RegimeEnsino regime)
        {
            TurmaList list = new TurmaList(Sige3AppBase.Database);
            list.LoadFromSP("tblTurma_SelectRowByCicloRegime", establecimento.ID, ciclo.ID, regime.ID, Sige3AppBase.AnoLectivoID);
            return list;
        }
    }
}

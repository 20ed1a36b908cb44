using System.Collections.Generic;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Os filtros da lista de utilizadores do Gestor.
    /// </summary>
    public partial class UtilizadorList
    {
        /// <summary>
        /// Ordena a lista pelo número de processo.
        /// </summary>
        public void SortByProcesso()
        {
            Sort((a, b) => a.Processo.CompareTo(b.Processo));
        }

        public void SelectByGrupo(UtilizadorGrupo grupo)
        {
            SelectRowByGrupo(grupo == null ? 0 : grupo.ID);
        }

        /// <summary>
        /// Os utilizadores que têm cartão.
        /// </summary>
        public void SelectComCartao()
        {
            SelectAll();
            RemoveAll(u => u.Cartao == null);
        }

        /// <summary>
        /// Os utilizadores do tipo dado que têm cartão (Todos: de qualquer tipo).
        /// </summary>
        public void SelectComCartaoByTipo(UtilizadorTipos tipo)
        {
            SelectByTipo(tipo);
            RemoveAll(u => u.Cartao == null);
        }

        /// <summary>
        /// Os utilizadores do grupo que estão na turma.
        /// </summary>
        public void SelectByGrupoTurma(UtilizadorGrupo grupo, Turma turma)
        {
            HashSet<long> naTurma = IDs(SelectByTurma(Database, turma));
            SelectByGrupo(grupo);
            RemoveAll(u => !naTurma.Contains(u.ID));
        }

        /// <summary>
        /// Os utilizadores do grupo que não estão em nenhuma turma do ano lectivo corrente.
        /// </summary>
        public void SelectByGrupoSemTurma(UtilizadorGrupo grupo)
        {
            UtilizadorList semTurma = new UtilizadorList(Database);
            semTurma.SelectRowBySemTurma(Sige3AppBase.AnoLectivoID);
            HashSet<long> ids = IDs(semTurma);
            SelectByGrupo(grupo);
            RemoveAll(u => !ids.Contains(u.ID));
        }

        /// <summary>
        /// Os alunos da turma.
        /// </summary>
        public void SelectAlunosByTurma(Turma turma)
        {
            SelectByTurma(turma.ID);
            RemoveAll(u => !u.IsTipo(UtilizadorTipos.Aluno));
        }

        /// <summary>
        /// Os professores que dão aulas na sala (pelos horários).
        /// </summary>
        public void SelectProfessoresBySala(Sala sala)
        {
            LoadFromSP("tblUtilizador_SelectProfessoresBySala", sala == null ? 0 : sala.ID);
        }

        /// <summary>
        /// Lê o cartão de cada utilizador da lista (a coluna do número do cartão).
        /// </summary>
        public void FillCartao()
        {
            foreach (Utilizador u in this)
                u.CartoesRefresh();
            foreach (Utilizador u in this)
            {
                Cartoes.Cartao c = u.Cartao;
            }
        }

        /// <summary>
        /// Os utilizadores das turmas do ciclo no ano lectivo dado.
        /// </summary>
        public void SelectByCiclo(long refCiclo, long refAnoLectivo)
        {
            LoadFromSP("tblUtilizador_SelectByCiclo", refCiclo, refAnoLectivo);
        }

        /// <summary>
        /// Os utilizadores do grupo (a pertença a grupos não depende do ano lectivo).
        /// </summary>
        public void SelectByGrupoTodosAnoLectivos(UtilizadorGrupo grupo)
        {
            SelectByGrupo(grupo);
        }

        static HashSet<long> IDs(UtilizadorList list)
        {
            HashSet<long> ids = new HashSet<long>();
            foreach (Utilizador u in list)
                ids.Add(u.ID);
            return ids;
        }
    }
}

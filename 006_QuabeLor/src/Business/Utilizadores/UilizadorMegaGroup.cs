using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Uma selecção de utilizadores: anos, ciclos, turmas, grupos e utilizadores soltos.
    /// </summary>
    [Serializable]
    public class UilizadorMegaGroup
    {
        public AnoList Anos { get; private set; }
        public TurmaCicloList Ciclos { get; private set; }
        public TurmaList Turmas { get; private set; }
        public UtilizadorGrupoList Grupos { get; private set; }
        public UtilizadorList Utilizadores { get; private set; }

        public UilizadorMegaGroup()
        {
            Anos = new AnoList(Sige3AppBase.Database);
            Ciclos = new TurmaCicloList(Sige3AppBase.Database);
            Turmas = new TurmaList(Sige3AppBase.Database);
            Grupos = new UtilizadorGrupoList(Sige3AppBase.Database);
            Utilizadores = new UtilizadorList(Sige3AppBase.Database);
        }

        /// <summary>
        /// Nada seleccionado.
        /// </summary>
        public bool IsEmpty
        {
            get { return Anos.Count == 0 && Ciclos.Count == 0 && Turmas.Count == 0 && Grupos.Count == 0 && Utilizadores.Count == 0; }
        }

        /// <summary>
        /// Os nomes do que está seleccionado (anos, ciclos, turmas, grupos, utilizadores), separados por vírgulas.
        /// </summary>
        public string GetAsString()
        {
            System.Collections.Generic.List<string> nomes = new System.Collections.Generic.List<string>();
            foreach (Ano a in Anos) nomes.Add(a.Nome);
            foreach (TurmaCiclo c in Ciclos) nomes.Add(c.Nome);
            foreach (Turma t in Turmas) nomes.Add(t.Nome);
            foreach (UtilizadorGrupo g in Grupos) nomes.Add(g.Nome);
            foreach (Utilizador u in Utilizadores) nomes.Add(u.Nome);
            return string.Join(", ", nomes.ToArray());
        }

        /// <summary>
        /// Os utilizadores da selecção, cada um uma vez: os das turmas escolhidas, os das turmas do ano lectivo
        /// corrente dos anos e ciclos escolhidos, os dos grupos e os soltos.
        /// </summary>
        public UtilizadorList GetAllUsers()
        {
            UtilizadorList result = new UtilizadorList(Sige3AppBase.Database);
            Action<System.Collections.Generic.IEnumerable<Utilizador>> juntar = l =>
            {
                foreach (Utilizador u in l)
                    if (result.IndexOfID(u.ID) < 0) result.Add(u);
            };
            TurmaList turmas = new TurmaList(Sige3AppBase.Database);
            turmas.AddRange(Turmas);
            if (Anos.Count > 0 || Ciclos.Count > 0)
                foreach (Turma t in TurmaList.GetAll())
                    if (t.refAnoLectivo == Sige3AppBase.AnoLectivoID && turmas.IndexOfID(t.ID) < 0
                        && (Anos.IndexOfID(t.refAno) >= 0 || Ciclos.IndexOfID(t.refCiclo) >= 0))
                        turmas.Add(t);
            foreach (Turma t in turmas)
                juntar(UtilizadorList.SelectByTurma(Sige3AppBase.Database, t));
            foreach (UtilizadorGrupo g in Grupos)
                juntar(UtilizadorList.SelectByGrupo(Sige3AppBase.Database, g));
            juntar(Utilizadores);
            return result;
        }
    }
}

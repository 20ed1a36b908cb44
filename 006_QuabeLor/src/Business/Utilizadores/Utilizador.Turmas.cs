using QuabeLor.Business.Turmas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        TurmaList _turmas;

        /// <summary>
        /// As turmas do utilizador no ano lectivo activo.
        /// </summary>
        public TurmaList Turmas
        {
            get
            {
                if (_turmas == null)
                {
                    _turmas = new TurmaList(Database);
                    if (ID != 0)
                        _turmas.SelectRowByUtilizador(ID, Sige3AppBase.AnoLectivoID);
                    _turmas.Utilizador = this;
                }
                return _turmas;
            }
        }

        public void RefreshTurmas()
        {
            _turmas = null;
        }

        /// <summary>
        /// A primeira turma do utilizador no ano lectivo activo (null se não tiver).
        /// </summary>
        public Turma Turma
        {
            get { return Turmas.Count > 0 ? Turmas[0] : null; }
        }

        /// <summary>
        /// As disciplinas das turmas do utilizador no ano lectivo activo (cada uma uma vez).
        /// </summary>
        public QuabeLor.Business.Disciplinas.DisciplinaList GetDisciplinas()
        {
            var list = new QuabeLor.Business.Disciplinas.DisciplinaList(Database);
            foreach (Turma t in Turmas)
                foreach (var d in t.GetDisciplinas())
                    if (!list.Exists(x => x.ID == d.ID))
                        list.Add(d);
            return list;
        }

        /// <summary>
        /// As disciplinas próprias do utilizador (UtilizadorDisciplina), as de um professor.
        /// </summary>
        public QuabeLor.Business.Horarios.UtilizadorDisciplinaList GetDisciplinasUtilizador()
        {
            var list = new QuabeLor.Business.Horarios.UtilizadorDisciplinaList(Database);
            if (ID != 0)
                list.SelectRowByUtilizador(ID);
            return list;
        }

        /// <summary>
        /// O ano de escolaridade da primeira turma do utilizador ("" sem turma).
        /// </summary>
        public string Ano
        {
            get { return Turma == null ? "" : Turma.AnoNome ?? ""; }
        }

        public string TurmaNome
        {
            get { return Turma == null ? "" : Turma.DisplayName; }
        }
    }
}

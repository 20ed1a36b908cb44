using System;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Horarios;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Turma: alunos de um ano de escolaridade (Ano), ciclo e regime, num estabelecimento e ano lectivo.
    /// </summary>
    [Serializable]
    public class Turma : tblTurma
    {
        /// <summary>
        /// O registo da tabela (o próprio objecto), como o escreve o código das importações.
        /// </summary>
        public tblTurma tblTurma
        {
            get { return this; }
        }

        /// <summary>
        /// O ciclo do ano (pelo nome do ano); ver TurmaCiclo.GetFromAno.
        /// </summary>
        public static TurmaCiclo GetFromAno(string ano)
        {
            return TurmaCiclo.GetFromAno(ano);
        }

        public Turma() : base(Sige3AppBase.Database)
        {
        }

        public Turma(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TurmaList(Database);
        }

        /// <summary>
        /// O ano de escolaridade (refAno); dá-lo grava também o seu nome em AnoNome.
        /// </summary>
        public Ano Ano
        {
            get { return refAno == 0 ? null : Ano.GetByID(refAno); }
            set
            {
                refAno = value == null ? 0 : value.ID;
                AnoNome = value == null ? null : value.Nome;
            }
        }

        public TurmaCiclo Ciclo
        {
            get { return refCiclo == 0 ? null : TurmaCiclo.GetByID(refCiclo); }
            set { refCiclo = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// O número do ano de escolaridade (os algarismos do início de AnoNome: "10º" dá 10; 0 sem eles), para
        /// ordenar os anos.
        /// </summary>
        public int AnoValor
        {
            get
            {
                int n = 0;
                foreach (char c in (AnoNome ?? "").Trim())
                {
                    if (!char.IsDigit(c)) break;
                    n = n * 10 + (c - '0');
                }
                return n;
            }
        }

        /// <summary>
        /// Ano e nome da turma ("5 A").
        /// </summary>
        public string NomeAno
        {
            get { return ((AnoNome ?? "") + " " + (Nome ?? "")).Trim(); }
        }

        private TurmaDisciplinaList _disciplinas;

        /// <summary>
        /// As disciplinas da turma (tblTurmaDisciplina), lidas no primeiro uso.
        /// </summary>
        public TurmaDisciplinaList Disciplinas
        {
            get
            {
                if (_disciplinas == null)
                {
                    _disciplinas = new TurmaDisciplinaList(Database);
                    if (TurmaID != 0)
                        _disciplinas.SelectByTurma(TurmaID);
                }
                return _disciplinas;
            }
        }

        /// <summary>
        /// Os alunos da turma.
        /// </summary>
        public UtilizadorList Utilizadores
        {
            get
            {
                UtilizadorList l = new UtilizadorList(Database);
                l.SelectByTurma(TurmaID);
                return l;
            }
        }

        /// <summary>
        /// Junta a disciplina à turma e grava a ligação (a turma tem de estar gravada).
        /// </summary>
        public void AddDisciplina(Disciplina disciplina)
        {
            TurmaDisciplina td = new TurmaDisciplina(Database);
            td.refTurma = TurmaID;
            td.refDisciplina = disciplina.ID;
            td.Insert();
            Disciplinas.Add(td);
        }

        public DisciplinaList GetDisciplinas()
        {
            DisciplinaList list = new DisciplinaList(Database);
            list.SelectByTurma(TurmaID);
            return list;
        }

        public Turma Clone()
        {
            return (Turma)MemberwiseClone();
        }

        /// <summary>
        /// O horário da turma.
        /// </summary>
        public QuabeLor.Business.Utilizadores.Horarios.HorarioList Horarios
        {
            get { return QuabeLor.Business.Utilizadores.Horarios.HorarioList.GetByTurma(this); }
        }

        public override string ToString()
        {
            return Nome;
        }

        public static Turma GetByID(Sige3Database database, long id)
        {
            Turma turma = new Turma(database);
            return turma.Select(id) ? turma : null;
        }

        public static Turma GetByE360ID(string e360ID)
        {
            TurmaList list = new TurmaList(Sige3AppBase.Database);
            list.SelectByE360ID(e360ID);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// O número MISI do estabelecimento da turma (0 sem estabelecimento).
        /// </summary>
        public long EntidadeNumero
        {
            get
            {
                if (refEstablecimento == 0) return 0;
                QuabeLor.Business.Entidades.Establecimento e = new QuabeLor.Business.Entidades.Establecimento(Database);
                return e.Select(refEstablecimento) ? e.IDMISI : 0;
            }
        }

        /// <summary>
        /// A turma com este ano (AnoNome) e nome, ou null.
        /// </summary>
        public static Turma GetByAnoNome(Sige3Database database, string anoNome, string nome)
        {
            TurmaList list = new TurmaList(database);
            list.SelectByAnoNome(anoNome, nome);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// A turma com este ExternalID, ou uma nova (por gravar) que já o leva.
        /// </summary>
        public static Turma GetOrCreate(Sige3Database database, string externalID)
        {
            TurmaList list = new TurmaList(database);
            list.SelectByExternalID(externalID);
            if (list.Count > 0)
                return list[0];
            Turma turma = new Turma(database);
            turma.ExternalID = externalID;
            return turma;
        }

        /// <summary>
        /// O director de turma (null sem director).
        /// </summary>
        public Utilizador Director
        {
            get { return refDirectorTurma == 0 ? null : Utilizador.GetByID(refDirectorTurma); }
        }
    }
}

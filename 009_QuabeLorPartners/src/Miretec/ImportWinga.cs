/*
 * Reads students, classes and grades from an external school data folder through one reused
 * trunca042007 object, and maps that source's escalão names to local dbEscalao records. Each read
 * passes _Path and a regime code, "R", "N" or "P", and stores its result in a field such as
 * ListaAlunos, ListaTurmas or ListaNotas, which the next call replaces. The student, class and
 * grade reads rethrow any failure wrapped with a resource message. GetListaEscaloes collects the
 * distinct EscalaoASE values from all students and pairs each with a local record found by
 * GetSIGE. Ass holds one such pairing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Data.OleDb;
using NLog;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Sige3.Business;
using MiretecDLL;
using TruncaturaDLL;
using QuabeLor.Partners.Truncatura;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Disciplinas;
using System.Web;
using Newtonsoft.Json;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Partners.Miretec
{
    public class ImportWinga 
    {
		const string AlunosInitXPath	=	"/Miretec/Escola/ListaAlunos";
		const string TurmasInitXPath	=	"/Miretec/Escola/ListaTurmas";
		const string NotasInitXPath		=	"/Miretec/Escola/Gerarnf_aluno";

        XmlDocument XmlDoc = new XmlDocument();
        private trunca042007 _Truc;
        private string _Path;
        private string _CurentTask;
        private IList Lista;
        private List<TruncAluno> ListaAlunos;
        private List<TruncTurma> ListaTurmas;
        private List<AlunoNotaFalta> ListaNotas;
        private bool Processing = false;
        private bool ProcessingNotas = false;

		private Regimes _RegimeActual = Regimes.Regular;
        private EscalaoList el = null;

        /// <summary>
        /// Path is the data folder passed to every call on the trunca042007 instance created here.
        /// </summary>
        public ImportWinga(string Path)
        {
            _Truc = new trunca042007();
            _Path = Path;
        }
        #region Aluno
        /// <summary>
        /// Obtem os alunos do Winga.
        /// </summary>
        /// <returns>Lista de alunos do Winga</returns>
        public List<TruncAluno> GetListaAlunos()
        {
			try
			{
                // The queries run in the order R, N, P, so regular-regime students come first, and
                // each call builds a fresh list instead of adding to the previous one.
                ListaAlunos = TruncAluno.From(_Truc.ListaAlunos_2_3_S_P_N("", "", "R", _Path), this, "R");
                ListaAlunos.AddRange(TruncAluno.From(_Truc.ListaAlunos_2_3_S_P_N("", "", "N", _Path), this, "N"));
                ListaAlunos.AddRange(TruncAluno.From(_Truc.ListaAlunos_2_3_S_P_N("", "", "P", _Path), this, "P"));

                return ListaAlunos;
			}
			catch(Exception e)
			{
                throw new Exception(MioResources.ErroImportarListaAlunos, e);
			}
        }

        public delegate List<TruncAluno> ListaAlunosDeledate(trunca042007 t);

        public event ListaAlunosDeledate OnLista;
        #endregion

        #region Turma
        /// <summary>
        /// Obtem a lista de Turmas de um regime.
        /// </summary>
        /// <returns>Lista de turmas do Winga</returns>
        public List<TruncTurma> GetListaTurmas(string Regime)
        {
			try
			{
                // _CurentTask keeps a status text naming the regime being loaded, for example the
                // resource text followed by ":R.".
                _CurentTask = MioResources.ACarregarListaTurmasRegime + ":" + Regime + ".";

                ListaTurmas = null;
                ListaTurmas = TruncTurma.From(_Truc.ListaTurmas_2_3_S_P_N("0", "", _Path, Regime), Regime);
            
                return ListaTurmas;
            }
			catch(Exception e)
			{
                throw new Exception(MioResources.ErroImportarListaTurmas, e);
			}
        }

        /// <summary>
        /// Obtem a lista de Turmas do Winga.
        /// </summary>
        /// <returns>Lista de turmas do Winga</returns>
        public List<TruncTurma> GetListaTurmas()
        {
            List<TruncTurma> lista = new List<TruncTurma>();

            // Regimes are queried in the order R, N, P, and a regime that returns null adds
            // nothing to the combined list.
            List<TruncTurma> r = GetListaTurmas("R");

            if (r != null)
                lista.AddRange(r);

            r = GetListaTurmas("N");

            if (r != null)
                lista.AddRange(r);

            r = GetListaTurmas("P");

            if (r != null)
                lista.AddRange(r);

            return lista;
        }
        #endregion

        #region Notas
        /// <summary>
        /// Obtem as notas de um Aluno.
        /// </summary>
        /// <param name="aluno">Aluno</param>
        /// <returns>Lista de notas e faltas</returns>
        public List<AlunoNotaFalta> GetListaNotas(TruncAluno aluno)
        {
			try
			{
                // The regime is looked up per student, so each student's grades come from the
                // query that matches their own regime.
                string Regime = _Truc.AlunoRegime(aluno.Numero, _Path);

                switch (Regime)
                {
                    case "R":
                        ListaNotas = AlunoNotaFalta.From(_Truc.GerarNF_Aluno_2_3_SDiurno(aluno.Numero, _Path));
                        break;
                    case "P":
                        ListaNotas = AlunoNotaFalta.From(_Truc.GerarNF_Aluno_Profissional(aluno.Numero, _Path));
                        break;
                    case "N":
                        ListaNotas = AlunoNotaFalta.From(_Truc.GerarNF_Aluno_2_3_SNocturno(aluno.Numero, _Path));
                        break;
                    // An unrecognised regime code gives an empty list rather than an exception.
                    default:
                        ListaNotas = new List<AlunoNotaFalta>();
                        break;
                }

                return ListaNotas;
            }
			catch(Exception e)
			{
                throw new Exception(MioResources.ErroImportarListaNotas, e);
			}
        }
        #endregion

        public clAluno GetIdentAluno(subclAluno aluno)
        {
            return _Truc.IdentAluno(aluno.NUMERO, _Path);
        }

		public clEstabelecimentos GetListaEntidades()
		{
			// Uses the Truc and Path properties, which return the same _Truc and _Path fields used
			// elsewhere.
			return Truc.ListaEstabelecimentos(Path);
		}

        public trunca042007 Truc
        {
            get { return _Truc; }
        }

        public string Path
        {
            get { return _Path; }
        }

        internal static bool CanImportFromFolder(string f)
        {
            // A folder can be imported only if it exists and contains either Winga.mdb or SQL.ini.
            return Directory.Exists(f) && (File.Exists(System.IO.Path.Combine(f, "Winga.mdb")) || File.Exists(System.IO.Path.Combine(f, "SQL.ini")));
        }

        internal List<Ass> GetListaEscaloes()
        {
            List<Ass> r = new List<Ass>();
            Ass x;

            // Calls GetListaAlunos, so every call runs all three student queries again.
            foreach (TruncAluno a in GetListaAlunos())
            {
                // Names are compared exactly, so students with escalões "A", "B", "A" give two
                // entries, in first-seen order.
                if (!r.Exists(delegate(Ass p) { return p.NomeMiretec == a.EscalaoASE; } ))
                {
                    x = new Ass();
                    x.NomeMiretec = a.EscalaoASE;
                    x.Escalao = GetSIGE(a.EscalaoASE);
                    r.Add(x);
                }
            }

            return r;
        }

        private QuabeLor.Business.Escaloes.dbEscalao GetSIGE(string s)
        {
            // The local escalão list is loaded on first use and cached in el for the lifetime of
            // this object.
            if (el == null)
            {
                el = new EscalaoList(Sige3AppBase.Database);
                el.SelectAll();
            }

            QuabeLor.Business.Escaloes.dbEscalao e = null;

            // An ExternalID match wins; only when none exists is the name tried.
            foreach(QuabeLor.Business.Escaloes.dbEscalao ex in el)
                if (ex.ExternalID == s)
                {
                    e = ex;
                    break;
                }

            if (e == null)
            {
                foreach (QuabeLor.Business.Escaloes.dbEscalao ex in el)
                    if (ex.Nome == s)
                    {
                        e = ex;
                        // On a name match the cached record's ExternalID is set to that name, so
                        // later lookups for the same value match by ExternalID.
                        e.ExternalID = ex.Nome;
                        break;
                    }
            }

            if (e == null)
            {
                // With no match, a new dbEscalao is returned with its name set to the
                // MioResources.Criar text, so callers always get a non-null record.
                e = new QuabeLor.Business.Escaloes.dbEscalao(Sige3AppBase.Database);
                e.Nome = MioResources.Criar;
            }

            return e;
        }
    }

    /// <summary>
    /// Pairs an escalão name read from the external source with the local dbEscalao chosen for it.
    /// </summary>
    public class Ass
    {
        public QuabeLor.Business.Escaloes.dbEscalao Escalao;

        public long IDSige
        {
            // Returns 0 when no local record is attached; setting a value replaces Escalao with
            // the record loaded by that ID.
            get { return Escalao == null ? 0 : Escalao.ID; }
            set { Escalao = dbEscalao.GetByID(Sige3AppBase.Database, value); }
        }

        public string NomeSige
        {
            get { return Escalao == null ? "" : Escalao.Nome; }
        }

        public string NomeMiretec { get; set; }
        /// <summary>
        /// Reads and writes the same value as NomeMiretec.
        /// </summary>
        public string NomeTruncatura { get { return NomeMiretec; } set { NomeMiretec = value; } }
    }
}

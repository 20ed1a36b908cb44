/*
 * Pairs a SIGE class with an external system's class of any type T and its external name, so the
 * two can be matched; the non-generic New lets callers build a pair with T inferred.
 */
using QuabeLor.Business.Turmas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners
{
	public class AssociacaoTurma<T>
	{
		public AssociacaoTurma(Turma tur, T te, string nomeExt)
		{
			TurmaSIGE = tur;
			TurmaExterna = te;
			NomeExt = nomeExt;

		}

		public Turma TurmaSIGE { get; set; }

		public T TurmaExterna { get; set; }

		public string NomeSige { get { return (TurmaSIGE != null ? TurmaSIGE.AnoNome : ""); } }

		public string NomeExt { get; set; }

		public long IDSIGE
		{
			get
			{
				return TurmaSIGE == null ? 0 : TurmaSIGE.ID;
			}
			set
			{
				// Setting the ID reloads the whole class from the application database, while
				// reading it gives 0 when no class is attached.
				TurmaSIGE = Turma.GetByID(Sige3AppBase.Database, value);
			}
		}
	}

	public class AssociacaoTurma
	{
		public static AssociacaoTurma<T> New<T>(Turma t, T te, string nomeExt)
		{
			return new AssociacaoTurma<T>(t, te, nomeExt);
		}
	}
}

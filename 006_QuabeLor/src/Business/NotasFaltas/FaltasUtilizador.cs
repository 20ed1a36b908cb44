/*
 * Wraps one absence row of tblFaltasUtilizador and adds lookups that turn its foreign keys into
 * the related user and the subject name. The base class reads and writes the row, and
 * FaltasUtilizadorList is the list type returned for bulk queries.
 */
using System;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Falta de um aluno a uma aula (disciplina, hora), justificada ou não.
    /// </summary>
    [Serializable]
    public class FaltasUtilizador : tblFaltasUtilizador
    {
        public FaltasUtilizador() : base(Sige3AppBase.Database)
        {
        }

        public FaltasUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FaltasUtilizadorList(Database);
        }

        public Utilizador Utilizador
        {
            // A zero key means no user, so null comes back without any lookup. Nothing is cached
            // here, so each read calls Utilizador.GetByID again.
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public string NomeDisciplina
        {
            get
            {
                Disciplina disciplina = refDisciplina == 0 ? null : Disciplina.GetByID(Database, refDisciplina);
                // Gives an empty string, never null, when the subject key is zero or finds no
                // subject.
                return disciplina == null ? "" : disciplina.Nome;
            }
        }
    }
}

/*
 * Maps a row of "aluno_turma", which links a student to a class, onto a SIGE TurmaUtilizador. The
 * record's external ID joins the class and student IDs with a dash: class 12 and student 345 give
 * "12-345". An existing record is found by that ID, or a new one is created. Saving looks up the
 * SIGE class and user whose ExternalID equals those numbers as text. It returns an error without
 * saving if either is missing. Every SIGE class and user is read into static lists shared by all
 * instances.
 */
using System.Xml.Serialization;
using QuabeLor.Utils;
using QuabeLor.Databases;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Business.Produtos.Fornecedores;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("aluno_turma")]
    public class EDAlunoTurma : EDEntity
    {
        public const string __Turma = "turma";
        public const string __Numero_t = "numero_t";
        public const string __Aluno = "aluno";

        [Column]
        public int Turma { get { return GetField<int>(__Turma); } }
        [Column]
        public int Numero_t { get { return GetField<int>(__Numero_t); } }
        [Column]
        public int Aluno { get { return GetField<int>(__Aluno); } }

        protected override IDBEntityBase LoadSigeEntityMethod()
        {
            return TurmaUtilizador.GetByExternalID(Turma.ToString() + '-' + Aluno.ToString()) ?? new TurmaUtilizador(Sige3AppBase.Database);
        }

        static TurmaList Turmas;
        static UtilizadorList Utilizadores;

        public EDAlunoTurma()
            : base()
        {
            // The lists are reloaded when either one is empty as well as null, so while a table
            // has no rows, each new instance queries it again.
            if (Turmas == null || Utilizadores == null || Turmas.Count == 0 || Utilizadores.Count == 0)
            {
                Turmas = TurmaList.GetAll();
                Utilizadores = UtilizadorList.GetAll();
            }

        }

        public TurmaUtilizador SigeEntity { get { return base.SigeEntity as TurmaUtilizador; } }

        public override Result SaveToSige()
        {
            LoadSigeEntity();
            // The external ID is set before the lookups, but the record is not stored when the
            // error path is taken.
            SigeEntity.ExternalID = Turma.ToString() + '-' + Aluno.ToString();

            // The class and user must already exist in SIGE with ExternalID equal to the source
            // IDs, or the link fails.
            Turma ts = Turmas.Find(p => p.ExternalID == Turma.ToString());
            Utilizador us = Utilizadores.Find(p => p.ExternalID == Aluno.ToString());

            if (ts != null && us != null)
            {
                SigeEntity.refTurma = ts.ID;
                SigeEntity.refUtilizador = us.ID;

                return base.SaveToSige();
            }
            return Result.Error(MioResources.Associacao_a_turma_errada);
        }

        public override string DisplayName
        {
            // An empty display name.
            get { return ""; }
        }

    }
}

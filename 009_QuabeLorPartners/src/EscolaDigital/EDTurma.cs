/*
 * Copies school class rows into Turma records keyed by the source Id. Each class is attached to a
 * school-year record and to a cycle derived from its year number. Year records sit in a static
 * AnoList shared by all classes and are created when missing, so the first save loads all of them.
 */
using QuabeLor.Data;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Databases;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("turma")]
    public class EDTurma : EDEntity
    {
        public EDTurma()
        {
        }

        #region DB Properties

        public const string __Nome = "nome";
        [Column]
        public string Nome
        {
            get { return this.GetField<string>(__Nome); }
        }
        public const string __Id = "id";
        [Column]
        public int Id
        {
            get { return this.GetField<int>(__Id); }
        }
        public const string __Ext_id = "ext_id";
        [Column]
        public string Ext_id
        {
            get { return this.GetField<string>(__Ext_id); }
        }
        public const string __Curso = "curso";
        [Column]
        public int Curso
        {
            get { return this.GetField<int>(__Curso); }
        }
        public const string __Ano = "ano";
        [Column]
        public int Ano
        {
            get { return this.GetField<int>(__Ano); }
        }
        public const string __Ano_lectivo = "ano_lectivo";
        [Column]
        public int Ano_lectivo
        {
            get { return this.GetField<int>(__Ano_lectivo); }
        }

        #endregion

        protected override IDBEntityBase LoadSigeEntityMethod()
        {

            // The source Id, as a string, is the key passed to GetOrCreate.
            return Turma.GetOrCreate(Sige3AppBase.Database, this.Id.ToString());
        }

        public Turma SigeEntity { get { return base.SigeEntity as Turma; } }

        public override Result SaveToSige()
        {
            this.LoadSigeEntity();

            SigeEntity.Nome = this.Nome;
            SigeEntity.ExternalID = this.Id.ToString();
            SigeEntity.refAno = GetAnoID(this.Ano);

            // The cycle is derived from the year number as text; for example, Ano 7 is passed as
            // "7".
            SigeEntity.Ciclo = TurmaCiclo.GetFromAno(this.Ano.ToString());

            return Result.DoUpdateOrInsert(this.SigeEntity);


        }

        /// <summary>
        /// Loaded in full once per process and extended by GetAnoID as new years are inserted.
        /// </summary>
        static AnoList Anos;

        public override string DisplayName
        {
            get
            {
                return this.Ano.ToString() + " " + this.Nome;
            }
        }

        /// <summary>
        /// Matches on Nome equal to the year as text. Example: the first class with Ano 10 finds no
        /// "10", so one Ano with Nome and ExternalID "10" is inserted and added to the cache; later
        /// year-10 classes reuse its ID with no further insert.
        /// </summary>
        private long GetAnoID(int Ano)
        {
            if (Anos == null)
            {
                Anos = new AnoList(Sige3AppBase.Database);
                Anos.SelectAll();
            }
            var TurmaAno = Anos.Find(p => p.Nome == Ano.ToString());

            if (TurmaAno == null)
            {
                TurmaAno = new QuabeLor.Business.NotasFaltas.Ano(Sige3AppBase.Database);
                TurmaAno.Nome = Ano.ToString();
                TurmaAno.ExternalID = Ano.ToString();
                TurmaAno.Insert();
                Anos.Add(TurmaAno);
            }

            return TurmaAno.ID;

        }
    }
}

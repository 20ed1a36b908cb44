/*
 * Maps one tblCustomUtilizador row to an object and back again. The row holds a user and domain
 * reference, several text codes, boolean flags, two dates, several further references and audit
 * columns. InitFromReader reads all 24 columns by name, and only the string columns may be null.
 * The write methods produce 23 values whose order must match the 23 names from FillProperties and
 * the 23 types from FillTypes. Each write first takes PC and USR from the database. The ID leads
 * only in the update list, and UPD is never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCustomUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCustomUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblCustomUtilizador()
        {
        }

        protected tblCustomUtilizador(Sige3Database database) : base(database)
        {
        }

        public long CustomUtilizadorID { get; set; }
        public long refUtilizador { get; set; }
        public long refDominio { get; set; }
        public string nif { get; set; }
        public string TelemovelMBWay { get; set; }
        public string CodigoAluno { get; set; }
        public string CodigoCurso { get; set; }
        public string CodigoDocente { get; set; }
        public int HorasProfessor { get; set; }
        public bool UsaBioData { get; set; }
        public string PassBio { get; set; }
        /// <summary>
        /// Like DataFBio, this is a non-nullable DateTime. On a new object it stays
        /// DateTime.MinValue until it is set, and that value is what gets written.
        /// </summary>
        public DateTime DataIBio { get; set; }
        public DateTime DataFBio { get; set; }
        public string NIB { get; set; }
        public bool BloqueiaAnulacao { get; set; }
        public long refcustomAnoLectivo { get; set; }
        public long refcustomEntidade { get; set; }
        public long refCustomResidencia { get; set; }
        public long refcustomTipoUtente { get; set; }
        public long refCcusto { get; set; }
        public int TipoBio { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return CustomUtilizadorID; }
            set { CustomUtilizadorID = value; }
        }

        /// <summary>
        /// Columns are found by name, so their order in the result set does not matter. The method
        /// always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CustomUtilizadorID = dr.GetInt64(dr.GetOrdinal("CustomUtilizadorID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refDominio = dr.GetInt64(dr.GetOrdinal("refDominio"));
            // The six text columns nif, TelemovelMBWay, CodigoAluno, CodigoCurso, CodigoDocente
            // and NIB, plus PassBio, are the only ones checked for DBNull. Each becomes null, not
            // an empty string.
            nif = dr.IsDBNull(dr.GetOrdinal("nif")) ? null : dr.GetString(dr.GetOrdinal("nif"));
            TelemovelMBWay = dr.IsDBNull(dr.GetOrdinal("TelemovelMBWay")) ? null : dr.GetString(dr.GetOrdinal("TelemovelMBWay"));
            CodigoAluno = dr.IsDBNull(dr.GetOrdinal("CodigoAluno")) ? null : dr.GetString(dr.GetOrdinal("CodigoAluno"));
            CodigoCurso = dr.IsDBNull(dr.GetOrdinal("CodigoCurso")) ? null : dr.GetString(dr.GetOrdinal("CodigoCurso"));
            CodigoDocente = dr.IsDBNull(dr.GetOrdinal("CodigoDocente")) ? null : dr.GetString(dr.GetOrdinal("CodigoDocente"));
            HorasProfessor = dr.GetInt32(dr.GetOrdinal("HorasProfessor"));
            // The boolean, integer and date columns from here on have no DBNull check and are read
            // directly.
            UsaBioData = dr.GetBoolean(dr.GetOrdinal("UsaBioData"));
            PassBio = dr.IsDBNull(dr.GetOrdinal("PassBio")) ? null : dr.GetString(dr.GetOrdinal("PassBio"));
            DataIBio = dr.GetDateTime(dr.GetOrdinal("DataIBio"));
            DataFBio = dr.GetDateTime(dr.GetOrdinal("DataFBio"));
            NIB = dr.IsDBNull(dr.GetOrdinal("NIB")) ? null : dr.GetString(dr.GetOrdinal("NIB"));
            BloqueiaAnulacao = dr.GetBoolean(dr.GetOrdinal("BloqueiaAnulacao"));
            refcustomAnoLectivo = dr.GetInt64(dr.GetOrdinal("refcustomAnoLectivo"));
            refcustomEntidade = dr.GetInt64(dr.GetOrdinal("refcustomEntidade"));
            refCustomResidencia = dr.GetInt64(dr.GetOrdinal("refCustomResidencia"));
            refcustomTipoUtente = dr.GetInt64(dr.GetOrdinal("refcustomTipoUtente"));
            refCcusto = dr.GetInt64(dr.GetOrdinal("refCcusto"));
            TipoBio = dr.GetInt32(dr.GetOrdinal("TipoBio"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // The stored int becomes a Deleteds value with no range check.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Gives 23 values in a fixed order. For example, position 9 is UsaBioData, a bool, and
        /// positions 11 and 12 are DataIBio and DataFBio, both DateTime. FillProperties and
        /// FillTypes have the same entries at those positions, so a new column must be added at the
        /// same index in all three.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These assignments replace PC and USR on the object itself. FillParametersUpdate
            // calls this method, so updates restamp them too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refDominio);
            Parameters.Add(nif);
            Parameters.Add(TelemovelMBWay);
            Parameters.Add(CodigoAluno);
            Parameters.Add(CodigoCurso);
            Parameters.Add(CodigoDocente);
            Parameters.Add(HorasProfessor);
            Parameters.Add(UsaBioData);
            Parameters.Add(PassBio);
            Parameters.Add(DataIBio);
            Parameters.Add(DataFBio);
            Parameters.Add(NIB);
            Parameters.Add(BloqueiaAnulacao);
            Parameters.Add(refcustomAnoLectivo);
            Parameters.Add(refcustomEntidade);
            Parameters.Add(refCustomResidencia);
            Parameters.Add(refcustomTipoUtente);
            Parameters.Add(refCcusto);
            Parameters.Add(TipoBio);
            Parameters.Add(PC);
            Parameters.Add(USR);
            // deleted is sent as its integer value, which matches the typeof(int) at the end of
            // FillTypes.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The ID comes before the 23 insert values, so an update sends 24 values in total.
            Parameters.Add(CustomUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refDominio", "nif", "TelemovelMBWay", "CodigoAluno", "CodigoCurso", "CodigoDocente", "HorasProfessor", "UsaBioData", "PassBio", "DataIBio", "DataFBio", "NIB", "BloqueiaAnulacao", "refcustomAnoLectivo", "refcustomEntidade", "refCustomResidencia", "refcustomTipoUtente", "refCcusto", "TipoBio", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // These types pair with the names above one by one. A change to either array without
            // the other breaks the pairing for every later column.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(bool), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(bool), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // There is no name column, so the display name is the ID as text; ID 300 shows as
            // "300".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is still 0, the default on a newly constructed object.
            return ID != 0;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

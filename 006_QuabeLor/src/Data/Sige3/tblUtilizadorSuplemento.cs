/*
 * Maps tblUtilizadorSuplemento rows: a supplement for a user in an ano lectivo, with a Valor, a
 * Periodicidade, a date range and ten morning and afternoon weekday flags. InitFromReader reads
 * all twenty-one columns by name. FillParametersInsert refreshes PC and USR and then emits
 * nineteen values, and FillParametersUpdate adds the key in front. FillProperties and FillTypes
 * list the same nineteen columns in the same order. The base entity relies on that alignment, so a
 * column added in one place must be added at the same index in all three.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorSuplemento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorSuplemento : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorSuplemento()
        {
        }

        protected tblUtilizadorSuplemento(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorSuplementoID { get; set; }
        public long refUtilizador { get; set; }
        public long refAnoLectivo { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Periodicidade is an enum here, stored as an int column and cast without a range check
        /// when read.
        /// </summary>
        public global::QuabeLor.Business.Utilizadores.SuplementosPeriodicidades Periodicidade { get; set; }
        public DateTime DataI { get; set; }
        public DateTime DataF { get; set; }
        /// <summary>
        /// There are ten flags, Segunda to Sexta for Manha and then for Tarde; the parameter,
        /// property and type lists keep exactly this order, mornings first.
        /// </summary>
        public bool SegundaManha { get; set; }
        public bool TercaManha { get; set; }
        public bool QuartaManha { get; set; }
        public bool QuintaManha { get; set; }
        public bool SextaManha { get; set; }
        public bool SegundaTarde { get; set; }
        public bool TercaTarde { get; set; }
        public bool QuartaTarde { get; set; }
        public bool QuintaTarde { get; set; }
        public bool SextaTarde { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorSuplementoID; }
            set { UtilizadorSuplementoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorSuplementoID = dr.GetInt64(dr.GetOrdinal("UtilizadorSuplementoID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            Periodicidade = (global::QuabeLor.Business.Utilizadores.SuplementosPeriodicidades)dr.GetInt32(dr.GetOrdinal("Periodicidade"));
            DataI = dr.GetDateTime(dr.GetOrdinal("DataI"));
            DataF = dr.GetDateTime(dr.GetOrdinal("DataF"));
            SegundaManha = dr.GetBoolean(dr.GetOrdinal("SegundaManha"));
            TercaManha = dr.GetBoolean(dr.GetOrdinal("TercaManha"));
            QuartaManha = dr.GetBoolean(dr.GetOrdinal("QuartaManha"));
            QuintaManha = dr.GetBoolean(dr.GetOrdinal("QuintaManha"));
            SextaManha = dr.GetBoolean(dr.GetOrdinal("SextaManha"));
            SegundaTarde = dr.GetBoolean(dr.GetOrdinal("SegundaTarde"));
            TercaTarde = dr.GetBoolean(dr.GetOrdinal("TercaTarde"));
            QuartaTarde = dr.GetBoolean(dr.GetOrdinal("QuartaTarde"));
            QuintaTarde = dr.GetBoolean(dr.GetOrdinal("QuintaTarde"));
            SextaTarde = dr.GetBoolean(dr.GetOrdinal("SextaTarde"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are reset from the database object on every insert and every update,
            // replacing any value set by the caller; UPD is read from the row but is never added
            // here.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(Valor);
            Parameters.Add((int)Periodicidade);
            Parameters.Add(DataI);
            Parameters.Add(DataF);
            // Counting from 1, the morning flags occupy positions 7 to 11 of the insert list and
            // the afternoon flags 12 to 16; they must match the names at the same positions in
            // FillProperties.
            Parameters.Add(SegundaManha);
            Parameters.Add(TercaManha);
            Parameters.Add(QuartaManha);
            Parameters.Add(QuintaManha);
            Parameters.Add(SextaManha);
            Parameters.Add(SegundaTarde);
            Parameters.Add(TercaTarde);
            Parameters.Add(QuartaTarde);
            Parameters.Add(QuintaTarde);
            Parameters.Add(SextaTarde);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, an ID of 8 gives twenty parameters: 8, then the nineteen insert values.
            Parameters.Add(UtilizadorSuplementoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refAnoLectivo", "Valor", "Periodicidade", "DataI", "DataF", "SegundaManha", "TercaManha", "QuartaManha", "QuintaManha", "SextaManha", "SegundaTarde", "TercaTarde", "QuartaTarde", "QuintaTarde", "SextaTarde", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Ten typeof(bool) entries follow the two DateTime entries, one for each weekday flag.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(int), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName is always an empty string for this table.
            get { return ""; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a record with a nonzero ID reports that it can be deleted.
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

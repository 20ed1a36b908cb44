/*
 * Maps one tblRetencaoFonte row between a data reader and ordered parameter lists for writing it
 * back. InitFromReader copies every column by name into the properties. FillParametersInsert emits
 * the writable values, and FillParametersUpdate emits the same values with RetencaoFonteID in
 * front. FillProperties and FillTypes name and type those values in the same order. PC and USR are
 * restamped from Database on every write, while UPD is only ever read. The class is abstract, so
 * the list needs a concrete subclass with a parameterless constructor.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRetencaoFonte (withholding taxes: name, percentage, account and type; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRetencaoFonte : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// Parameterless constructor for the new() constraint of tblRetencaoFonteList, which binds
        /// the database afterwards through CreateDatabase.
        /// </summary>
        protected tblRetencaoFonte()
        {
        }

        protected tblRetencaoFonte(Sige3Database database) : base(database)
        {
        }

        public long RetencaoFonteID { get; set; }
        public string Nome { get; set; }
        public double Percentagem { get; set; }
        public long refPlano { get; set; }
        public int Tipo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return RetencaoFonteID; }
            set { RetencaoFonteID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RetencaoFonteID = dr.GetInt64(dr.GetOrdinal("RetencaoFonteID"));
            // A NULL Nome becomes an empty string rather than null, unlike the other tables in
            // this folder, so DisplayName gives "" and not null for such a row after a load.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? "" : dr.GetString(dr.GetOrdinal("Nome"));
            Percentagem = dr.GetDouble(dr.GetOrdinal("Percentagem"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database before every insert and, through
            // FillParametersUpdate, every update, so any value a caller set is discarded.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The order here must match FillProperties and FillTypes position by position, for
            // example Percentagem is second in all three; a new column must go at the same index
            // in each list.
            Parameters.Add(Nome);
            Parameters.Add(Percentagem);
            Parameters.Add(refPlano);
            Parameters.Add(Tipo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first and is followed by the seven insert values, giving eight
            // parameters in total.
            Parameters.Add(RetencaoFonteID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Percentagem", "refPlano", "Tipo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(double), typeof(long), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row whose ID is still 0, the default for a new object, cannot be deleted; any
            // nonzero ID, such as 15, can.
            return ID != 0;
        }

        /// <summary>
        /// No validation is done: every row counts as valid and ErrorMsg always returns an empty
        /// string.
        /// </summary>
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

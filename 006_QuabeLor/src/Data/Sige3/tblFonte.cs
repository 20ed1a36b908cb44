/*
 * Maps a tblFonte row to an object and back: a Nome, a TamanhoLetra size, the Bold, Italico and
 * Sublinhado flags, and an alignment stored as an int. InitFromReader reads every column by name.
 * FillParametersInsert builds the nine insert values, and FillParametersUpdate puts FonteID in
 * front of them. FillProperties and FillTypes describe the insert list slot by slot. PC and USR
 * are taken from Database at save time, so a save replaces what was loaded.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblFonte (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblFonte : DBEntityBase<Sige3Database>
    {
        protected tblFonte()
        {
        }

        protected tblFonte(Sige3Database database) : base(database)
        {
        }

        public long FonteID { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// TamanhoLetra and AlinhamentoAsInt are stored and sent as plain ints with no range
        /// enforced here, so any int value round-trips unchanged.
        /// </summary>
        public int TamanhoLetra { get; set; }
        public bool Bold { get; set; }
        public bool Italico { get; set; }
        public bool Sublinhado { get; set; }
        public int AlinhamentoAsInt { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return FonteID; }
            set { FonteID = value; }
        }

        /// <summary>
        /// Only Nome is checked for DBNull. The int and bool columns are read with GetInt32 and
        /// GetBoolean, so they are expected to hold non-null values of those types.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            FonteID = dr.GetInt64(dr.GetOrdinal("FonteID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            TamanhoLetra = dr.GetInt32(dr.GetOrdinal("TamanhoLetra"));
            Bold = dr.GetBoolean(dr.GetOrdinal("Bold"));
            Italico = dr.GetBoolean(dr.GetOrdinal("Italico"));
            Sublinhado = dr.GetBoolean(dr.GetOrdinal("Sublinhado"));
            AlinhamentoAsInt = dr.GetInt32(dr.GetOrdinal("AlinhamentoAsInt"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The nine values go in the order Nome, TamanhoLetra, Bold, Italico, Sublinhado,
        /// AlinhamentoAsInt, PC, USR, deleted. PC and USR are refreshed from Database first, and
        /// deleted goes out as its int value.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(TamanhoLetra);
            Parameters.Add(Bold);
            Parameters.Add(Italico);
            Parameters.Add(Sublinhado);
            Parameters.Add(AlinhamentoAsInt);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(FonteID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Adding a column means adding it at the same position here, in FillTypes and in
        /// FillParametersInsert, since the three lists are kept index for index.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "TamanhoLetra", "Bold", "Italico", "Sublinhado", "AlinhamentoAsInt", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(bool), typeof(bool), typeof(bool), typeof(int), typeof(long), typeof(long), typeof(int) });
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

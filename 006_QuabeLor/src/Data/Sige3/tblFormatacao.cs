/*
 * Maps a tblFormatacao row, made of four text fields (CampoChave, CampoFiltro, Format, Filtro) and
 * an int Tipo, to an object and back. InitFromReader reads by column name. FillParametersInsert
 * builds the insert values, and FillParametersUpdate puts FormatacaoID in front of them.
 * FillProperties and FillTypes describe the insert list slot by slot. PC and USR come from
 * Database when a list is built, not from the loaded row.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblFormatacao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblFormatacao : DBEntityBase<Sige3Database>
    {
        protected tblFormatacao()
        {
        }

        protected tblFormatacao(Sige3Database database) : base(database)
        {
        }

        public long FormatacaoID { get; set; }
        public string CampoChave { get; set; }
        public string CampoFiltro { get; set; }
        public string Format { get; set; }
        public string Filtro { get; set; }
        /// <summary>
        /// Tipo is kept as a raw int; this class neither gives its values a meaning nor checks
        /// them.
        /// </summary>
        public int Tipo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return FormatacaoID; }
            set { FormatacaoID = value; }
        }

        /// <summary>
        /// All four text columns are checked for DBNull and become null, so any of them can be null
        /// after a load. Tipo, PC, USR, UPD and deleted are read without that check.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            FormatacaoID = dr.GetInt64(dr.GetOrdinal("FormatacaoID"));
            CampoChave = dr.IsDBNull(dr.GetOrdinal("CampoChave")) ? null : dr.GetString(dr.GetOrdinal("CampoChave"));
            CampoFiltro = dr.IsDBNull(dr.GetOrdinal("CampoFiltro")) ? null : dr.GetString(dr.GetOrdinal("CampoFiltro"));
            Format = dr.IsDBNull(dr.GetOrdinal("Format")) ? null : dr.GetString(dr.GetOrdinal("Format"));
            Filtro = dr.IsDBNull(dr.GetOrdinal("Filtro")) ? null : dr.GetString(dr.GetOrdinal("Filtro"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(CampoChave);
            Parameters.Add(CampoFiltro);
            Parameters.Add(Format);
            Parameters.Add(Filtro);
            Parameters.Add(Tipo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Update values are FormatacaoID followed by the eight insert values, nine in all; the
        /// insert list itself never carries the key.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(FormatacaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "CampoChave", "CampoFiltro", "Format", "Filtro", "Tipo", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// Four string slots come first, then int for Tipo, long for PC and USR, and int for
        /// deleted, matching FillProperties and FillParametersInsert.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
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

/*
 * Maps a tblRelatorio row to properties and back: name, number, version, position, references and
 * integer type codes. InitFromReader fills the properties by column name. The write lists,
 * FillProperties and FillTypes all hold nineteen entries in one order, with PosicaoY last, after
 * deleted. Updates prepend RelatorioID to the insert list, and both kinds of write take PC and USR
 * from Database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRelatorio (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRelatorio : DBEntityBase<Sige3Database>
    {
        protected tblRelatorio()
        {
        }

        protected tblRelatorio(Sige3Database database) : base(database)
        {
        }

        public long RelatorioID { get; set; }
        public string Nome { get; set; }
        public int NumeroRelatorio { get; set; }
        public int VersaoRelatorio { get; set; }
        public int PosicaoX { get; set; }
        public long refGrupoRelatorio { get; set; }
        public long refRelatorioQuery { get; set; }
        public long refRelatorioPai { get; set; }
        /// <summary>
        /// The six Tipo...AsInt values are kept as plain ints; nothing in this class maps them to
        /// named values.
        /// </summary>
        public int TipoAsInt { get; set; }
        public int TipoCabecalhoPaginaAsInt { get; set; }
        public int TipoCaberecalhoRelatorioAsInt { get; set; }
        public int TipoLocalAsInt { get; set; }
        public int TipoRelatorioAsInt { get; set; }
        public int TipoRodapeAsInt { get; set; }
        public bool IsLandscape { get; set; }
        public bool UsaAnoLectivo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// PosicaoY is declared, read and written after deleted, apart from PosicaoX. Moving it in
        /// one list without the others would shift every later index.
        /// </summary>
        public int PosicaoY { get; set; }

        public override long ID
        {
            get { return RelatorioID; }
            set { RelatorioID = value; }
        }

        /// <summary>
        /// Only Nome is checked for DBNull; the int, long, bool and date columns are read without a
        /// check.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RelatorioID = dr.GetInt64(dr.GetOrdinal("RelatorioID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            NumeroRelatorio = dr.GetInt32(dr.GetOrdinal("NumeroRelatorio"));
            VersaoRelatorio = dr.GetInt32(dr.GetOrdinal("VersaoRelatorio"));
            PosicaoX = dr.GetInt32(dr.GetOrdinal("PosicaoX"));
            refGrupoRelatorio = dr.GetInt64(dr.GetOrdinal("refGrupoRelatorio"));
            refRelatorioQuery = dr.GetInt64(dr.GetOrdinal("refRelatorioQuery"));
            refRelatorioPai = dr.GetInt64(dr.GetOrdinal("refRelatorioPai"));
            TipoAsInt = dr.GetInt32(dr.GetOrdinal("TipoAsInt"));
            TipoCabecalhoPaginaAsInt = dr.GetInt32(dr.GetOrdinal("TipoCabecalhoPaginaAsInt"));
            TipoCaberecalhoRelatorioAsInt = dr.GetInt32(dr.GetOrdinal("TipoCaberecalhoRelatorioAsInt"));
            TipoLocalAsInt = dr.GetInt32(dr.GetOrdinal("TipoLocalAsInt"));
            TipoRelatorioAsInt = dr.GetInt32(dr.GetOrdinal("TipoRelatorioAsInt"));
            TipoRodapeAsInt = dr.GetInt32(dr.GetOrdinal("TipoRodapeAsInt"));
            // The two flags are read with GetBoolean and go out as bool values.
            IsLandscape = dr.GetBoolean(dr.GetOrdinal("IsLandscape"));
            UsaAnoLectivo = dr.GetBoolean(dr.GetOrdinal("UsaAnoLectivo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PosicaoY = dr.GetInt32(dr.GetOrdinal("PosicaoY"));
            return true;
        }

        /// <summary>
        /// PC and USR are assigned first, so values set by callers never reach the parameters.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(NumeroRelatorio);
            Parameters.Add(VersaoRelatorio);
            Parameters.Add(PosicaoX);
            Parameters.Add(refGrupoRelatorio);
            Parameters.Add(refRelatorioQuery);
            Parameters.Add(refRelatorioPai);
            // The type codes keep declaration order. Index 9 is TipoCaberecalhoRelatorioAsInt,
            // matching the name and the int at index 9 in the other lists.
            Parameters.Add(TipoAsInt);
            Parameters.Add(TipoCabecalhoPaginaAsInt);
            Parameters.Add(TipoCaberecalhoRelatorioAsInt);
            Parameters.Add(TipoLocalAsInt);
            Parameters.Add(TipoRelatorioAsInt);
            Parameters.Add(TipoRodapeAsInt);
            Parameters.Add(IsLandscape);
            Parameters.Add(UsaAnoLectivo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            // This is the last of nineteen entries, at index 18; the update list places it at
            // index 19, behind RelatorioID.
            Parameters.Add(PosicaoY);
        }

        /// <summary>
        /// Yields twenty entries with RelatorioID at index 0, shifting each insert value up by one.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(RelatorioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "NumeroRelatorio", "VersaoRelatorio", "PosicaoX", "refGrupoRelatorio", "refRelatorioQuery", "refRelatorioPai", "TipoAsInt", "TipoCabecalhoPaginaAsInt", "TipoCaberecalhoRelatorioAsInt", "TipoLocalAsInt", "TipoRelatorioAsInt", "TipoRodapeAsInt", "IsLandscape", "UsaAnoLectivo", "PC", "USR", "deleted", "PosicaoY" });
        }

        /// <summary>
        /// Nineteen types in write order: string, three ints, three longs, six ints, two bools, two
        /// longs, then two ints for deleted and PosicaoY.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(int), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int), typeof(int) });
        }

        /// <summary>
        /// Returns Nome, which is null if the column was DBNull.
        /// </summary>
        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Returns false while ID is 0.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        public override bool NoError
        {
            // Always true, and ErrorMsg returns an empty message, so no validation failure is ever
            // reported.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

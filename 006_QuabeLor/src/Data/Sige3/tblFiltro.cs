/*
 * Maps one tblFiltro row to typed properties and back. Each row describes a filter attached to a
 * query through refFiltroQuery, with flags, integer type codes and optional text. InitFromReader
 * reads by column name. The write values from FillParametersInsert and FillParametersUpdate must
 * follow the order given by FillProperties and FillTypes. In that order, ComentarioFiltro and
 * CabecalhoFiltro come after deleted, not before PC.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblFiltro (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblFiltro : DBEntityBase<Sige3Database>
    {
        protected tblFiltro()
        {
        }

        protected tblFiltro(Sige3Database database) : base(database)
        {
        }

        public long FiltroID { get; set; }
        public string Titulo { get; set; }
        /// <summary>
        /// Refers to a filter query by ID. IndexFiltroQuery and IndexFiltroDisplay are plain ints
        /// stored and read as they are.
        /// </summary>
        public long refFiltroQuery { get; set; }
        public int IndexFiltroQuery { get; set; }
        public int IndexFiltroDisplay { get; set; }
        public bool ApresentaFiltro { get; set; }
        public bool MostraCampoFiltro { get; set; }
        public bool MultiSeleccao { get; set; }
        /// <summary>
        /// The type codes are kept as raw ints. Nothing in this class maps them to enums or checks
        /// their range.
        /// </summary>
        public int TipoAsInt { get; set; }
        public int TipoDataAsInt { get; set; }
        public bool Obrigatorio { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// These two columns were placed after deleted in every list. New columns must be placed
        /// the same way in all three lists.
        /// </summary>
        public string ComentarioFiltro { get; set; }
        public string CabecalhoFiltro { get; set; }

        public override long ID
        {
            get { return FiltroID; }
            set { FiltroID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are found by name through GetOrdinal. Titulo, ComentarioFiltro and
            // CabecalhoFiltro are the only ones checked with IsDBNull; they become null when the
            // column is null.
            FiltroID = dr.GetInt64(dr.GetOrdinal("FiltroID"));
            Titulo = dr.IsDBNull(dr.GetOrdinal("Titulo")) ? null : dr.GetString(dr.GetOrdinal("Titulo"));
            refFiltroQuery = dr.GetInt64(dr.GetOrdinal("refFiltroQuery"));
            IndexFiltroQuery = dr.GetInt32(dr.GetOrdinal("IndexFiltroQuery"));
            IndexFiltroDisplay = dr.GetInt32(dr.GetOrdinal("IndexFiltroDisplay"));
            // The four flags are read with GetBoolean and sent as bool, matching typeof(bool) in
            // FillTypes.
            ApresentaFiltro = dr.GetBoolean(dr.GetOrdinal("ApresentaFiltro"));
            MostraCampoFiltro = dr.GetBoolean(dr.GetOrdinal("MostraCampoFiltro"));
            MultiSeleccao = dr.GetBoolean(dr.GetOrdinal("MultiSeleccao"));
            TipoAsInt = dr.GetInt32(dr.GetOrdinal("TipoAsInt"));
            TipoDataAsInt = dr.GetInt32(dr.GetOrdinal("TipoDataAsInt"));
            Obrigatorio = dr.GetBoolean(dr.GetOrdinal("Obrigatorio"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            ComentarioFiltro = dr.IsDBNull(dr.GetOrdinal("ComentarioFiltro")) ? null : dr.GetString(dr.GetOrdinal("ComentarioFiltro"));
            CabecalhoFiltro = dr.IsDBNull(dr.GetOrdinal("CabecalhoFiltro")) ? null : dr.GetString(dr.GetOrdinal("CabecalhoFiltro"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from the database on every insert and update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // 15 values. Position 13 is (int)deleted and positions 14 and 15 are the two optional
            // strings, as in FillProperties and FillTypes.
            Parameters.Add(Titulo);
            Parameters.Add(refFiltroQuery);
            Parameters.Add(IndexFiltroQuery);
            Parameters.Add(IndexFiltroDisplay);
            Parameters.Add(ApresentaFiltro);
            Parameters.Add(MostraCampoFiltro);
            Parameters.Add(MultiSeleccao);
            Parameters.Add(TipoAsInt);
            Parameters.Add(TipoDataAsInt);
            Parameters.Add(Obrigatorio);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            Parameters.Add(ComentarioFiltro);
            Parameters.Add(CabecalhoFiltro);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key is prepended, so an update sends 16 values; for ID 5 they are [5, Titulo,
            // refFiltroQuery, …, (int)deleted, ComentarioFiltro, CabecalhoFiltro].
            Parameters.Add(FiltroID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Titulo", "refFiltroQuery", "IndexFiltroQuery", "IndexFiltroDisplay", "ApresentaFiltro", "MostraCampoFiltro", "MultiSeleccao", "TipoAsInt", "TipoDataAsInt", "Obrigatorio", "PC", "USR", "deleted", "ComentarioFiltro", "CabecalhoFiltro" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Each type sits at the same index as its name in FillProperties. For example, index
            // 12 is int for deleted and indexes 13 and 14 are string.
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(int), typeof(int), typeof(bool), typeof(bool), typeof(bool), typeof(int), typeof(int), typeof(bool), typeof(long), typeof(long), typeof(int), typeof(string), typeof(string) });
        }

        public override string DisplayName
        {
            // Although Titulo exists, the key is shown as text, so a new row shows "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion requires a non-zero ID.
            return ID != 0;
        }

        public override bool NoError
        {
            // Always true. Obrigatorio and the other flags are not checked here, and ErrorMsg is
            // always empty.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

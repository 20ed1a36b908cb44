/*
 * Maps a tblGrupo row to an object and back; the row carries a refRelatorio reference plus layout
 * values such as position, level, height and the page-break flag. InitFromReader fills the
 * properties by column name. The write path is positional: FillParametersInsert, FillProperties
 * and FillTypes list the same ten fields in the same order. Updates put GrupoID in front of the
 * insert values. PC and USR are refreshed from the database object on every save, and UPD is only
 * read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblGrupo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblGrupo : DBEntityBase<Sige3Database>
    {
        protected tblGrupo()
        {
        }

        protected tblGrupo(Sige3Database database) : base(database)
        {
        }

        public long GrupoID { get; set; }
        public long refRelatorio { get; set; }
        /// <summary>
        /// Kept as a raw int; this class does no enum conversion.
        /// </summary>
        public int TipoGrupoAsInt { get; set; }
        public int PosicaoX { get; set; }
        public int Nivel { get; set; }
        public bool ForcaQuebraPagina { get; set; }
        public int Altura { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        public string Designacao { get; set; }

        public override long ID
        {
            get { return GrupoID; }
            set { GrupoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            GrupoID = dr.GetInt64(dr.GetOrdinal("GrupoID"));
            refRelatorio = dr.GetInt64(dr.GetOrdinal("refRelatorio"));
            TipoGrupoAsInt = dr.GetInt32(dr.GetOrdinal("TipoGrupoAsInt"));
            PosicaoX = dr.GetInt32(dr.GetOrdinal("PosicaoX"));
            Nivel = dr.GetInt32(dr.GetOrdinal("Nivel"));
            ForcaQuebraPagina = dr.GetBoolean(dr.GetOrdinal("ForcaQuebraPagina"));
            Altura = dr.GetInt32(dr.GetOrdinal("Altura"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            // Designacao is the last column read and the only one that tolerates DBNull.
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Designacao follows deleted at the very end, and FillProperties and FillTypes keep it
            // in that same last position.
            Parameters.Add(refRelatorio);
            Parameters.Add(TipoGrupoAsInt);
            Parameters.Add(PosicaoX);
            Parameters.Add(Nivel);
            Parameters.Add(ForcaQuebraPagina);
            Parameters.Add(Altura);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            Parameters.Add(Designacao);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends eleven parameters: GrupoID, then the ten insert values.
            Parameters.Add(GrupoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refRelatorio", "TipoGrupoAsInt", "PosicaoX", "Nivel", "ForcaQuebraPagina", "Altura", "PC", "USR", "deleted", "Designacao" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Entry 5 is bool for ForcaQuebraPagina and entry 9 is int for the cast deleted;
            // shifting one entry would misalign every later type.
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(int), typeof(int), typeof(bool), typeof(int), typeof(long), typeof(long), typeof(int), typeof(string) });
        }

        public override string DisplayName
        {
            // ID 5 displays as "5"; Designacao is not used for the display text.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false only when ID is 0.
            return ID != 0;
        }

        public override bool NoError
        {
            // Always true, and ErrorMsg always returns an empty string.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

/*
 * Maps one tblTotal row to properties and back for the entity base on a Sige3Database.
 * InitFromReader fills each property from a reader row by column name. FillParametersInsert and
 * FillParametersUpdate turn the properties into an ordered list of bare values, and FillProperties
 * and FillTypes name and type the same columns at the same positions. Building the insert values
 * stamps PC and USR from the database first.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTotal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTotal : DBEntityBase<Sige3Database>
    {
        protected tblTotal()
        {
        }

        protected tblTotal(Sige3Database database) : base(database)
        {
        }

        public long TotalID { get; set; }
        public long refGrupo { get; set; }
        public long refFont { get; set; }
        public int TipoAsInt { get; set; }
        public string Designacao { get; set; }
        public string Format { get; set; }
        public int IndexCampo { get; set; }
        public int PosicaoX { get; set; }
        public int Tamanho { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return TotalID; }
            set { TotalID = value; }
        }

        /// <summary>
        /// Designacao and Format become null when their column is NULL. Every other column is read
        /// with a typed getter and no null check, and deleted is read as an int and cast to
        /// Deleteds. This method always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            TotalID = dr.GetInt64(dr.GetOrdinal("TotalID"));
            refGrupo = dr.GetInt64(dr.GetOrdinal("refGrupo"));
            refFont = dr.GetInt64(dr.GetOrdinal("refFont"));
            TipoAsInt = dr.GetInt32(dr.GetOrdinal("TipoAsInt"));
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            Format = dr.IsDBNull(dr.GetOrdinal("Format")) ? null : dr.GetString(dr.GetOrdinal("Format"));
            IndexCampo = dr.GetInt32(dr.GetOrdinal("IndexCampo"));
            PosicaoX = dr.GetInt32(dr.GetOrdinal("PosicaoX"));
            Tamanho = dr.GetInt32(dr.GetOrdinal("Tamanho"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR on the entity are overwritten from Database before they are queued, so
            // values set by a caller are never sent. UPD is read but never sent from here.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refGrupo);
            Parameters.Add(refFont);
            Parameters.Add(TipoAsInt);
            Parameters.Add(Designacao);
            Parameters.Add(Format);
            Parameters.Add(IndexCampo);
            Parameters.Add(PosicaoX);
            Parameters.Add(Tamanho);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// An update sends 12 values: TotalID first, then the same 11 values as an insert, with the
        /// PC and USR stamping included.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(TotalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // These names follow FillParametersInsert one for one, and FillTypes gives their types
            // at the same positions. The parameter list holds values with no names, so a new
            // column must go in at the same place in all three methods.
            propriedades.AddRange(new[] { "refGrupo", "refFont", "TipoAsInt", "Designacao", "Format", "IndexCampo", "PosicaoX", "Tamanho", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(string), typeof(string), typeof(int), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Designacao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row still at the default TotalID of 0, such as one just built by new T(), reports
            // that it cannot be deleted.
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

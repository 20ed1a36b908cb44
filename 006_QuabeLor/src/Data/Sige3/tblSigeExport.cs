/*
 * Maps a tblSigeExport row (key, Num, Data, Tipo, deleted and the PC/USR/UPD audit columns) to an
 * entity and back. InitFromReader fills the fields by column name. FillParametersInsert stamps PC
 * and USR from the database and lists six values, and FillParametersUpdate sends the key followed
 * by those six. FillProperties and FillTypes describe the same six values in the same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSigeExport (padrão em tblIva.cs): as execuções das exportações para os parceiros (número, data, tipo).
    /// </summary>
    [Serializable]
    public abstract class tblSigeExport : DBEntityBase<Sige3Database>
    {
        protected tblSigeExport()
        {
        }

        protected tblSigeExport(Sige3Database database) : base(database)
        {
        }

        public long SigeExportID { get; set; }
        public int Num { get; set; }
        public DateTime Data { get; set; }
        public int Tipo { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return SigeExportID; }
            set { SigeExportID = value; }
        }

        /// <summary>
        /// No column here is checked for DBNull; all are read as non-null values.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SigeExportID = dr.GetInt64(dr.GetOrdinal("SigeExportID"));
            Num = dr.GetInt32(dr.GetOrdinal("Num"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// The order is Num, Data, Tipo, deleted, PC, USR, with deleted ahead of the audit columns,
        /// and it must match FillProperties. PC and USR on the entity are overwritten on every
        /// call.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Num);
            Parameters.Add(Data);
            Parameters.Add(Tipo);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        /// <summary>
        /// Seven parameters in all: the key, then the six insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(SigeExportID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Num", "Data", "Tipo", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(DateTime), typeof(int), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            // Shows the number as text, e.g. Num 42 gives "42".
            get { return Num.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Only a row with a nonzero ID can be deleted.
        /// </summary>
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

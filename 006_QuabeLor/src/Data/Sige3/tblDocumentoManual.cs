/*
 * Maps one manual-document row, which holds a paper series and number and a HashControl string for
 * a document. The row is read from a data reader and saved through ordered parameter lists. Insert
 * and update both stamp PC and USR from the database just before adding them. The insert
 * parameters, the FillProperties names and the FillTypes types are kept in the same seven-column
 * order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoManual: a série e o número em papel de um documento manual (factura manual) e a chave
    /// que o identifica (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoManual : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoManual()
        {
        }

        protected tblDocumentoManual(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Unlike the refeitorio, Multibanco and payment tables, the key column here is named ID
        /// itself, so ID is a plain auto-property rather than a wrapper around a named key.
        /// </summary>
        public override long ID { get; set; }
        public long refDocumento { get; set; }
        public string NumeroManual { get; set; }
        public string SerieManual { get; set; }
        public string HashControl { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            // The three text columns may be NULL and then become null; the remaining columns are
            // read without a NULL check.
            NumeroManual = dr.IsDBNull(dr.GetOrdinal("NumeroManual")) ? null : dr.GetString(dr.GetOrdinal("NumeroManual"));
            SerieManual = dr.IsDBNull(dr.GetOrdinal("SerieManual")) ? null : dr.GetString(dr.GetOrdinal("SerieManual"));
            HashControl = dr.IsDBNull(dr.GetOrdinal("HashControl")) ? null : dr.GetString(dr.GetOrdinal("HashControl"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database on every save, so any value read earlier
            // from the row is replaced before being sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refDocumento);
            Parameters.Add(NumeroManual);
            Parameters.Add(SerieManual);
            Parameters.Add(HashControl);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            // An update sends eight values, ID followed by the seven insert values, and through
            // FillParametersInsert it also restamps PC and USR.
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumento", "NumeroManual", "SerieManual", "HashControl", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // For series A and number 12 this gives A/12. A null part concatenates as empty, so a
            // row with neither part gives just the slash.
            get { return SerieManual + "/" + NumeroManual; }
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

/*
 * Maps one Multibanco row attached to a document, carrying Entidade, Referencia, an amount and a
 * date. Rows are loaded by InitFromReader and saved through the ordered lists from
 * FillParametersInsert, FillProperties and FillTypes, which must keep the same eight-column order.
 * An update reuses the insert list after putting DocumentoMultibancoID first.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoMultibanco (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoMultibanco : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoMultibanco()
        {
        }

        protected tblDocumentoMultibanco(Sige3Database database) : base(database)
        {
        }

        public long DocumentoMultibancoID { get; set; }
        public long refDocumento { get; set; }
        public string Entidade { get; set; }
        public string Referencia { get; set; }
        public decimal Valor { get; set; }
        public DateTime Data { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DocumentoMultibancoID; }
            set { DocumentoMultibancoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoMultibancoID = dr.GetInt64(dr.GetOrdinal("DocumentoMultibancoID"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            // Entidade and Referencia are kept as strings and may come back null; Valor, Data and
            // the audit columns are read without a NULL check.
            Entidade = dr.IsDBNull(dr.GetOrdinal("Entidade")) ? null : dr.GetString(dr.GetOrdinal("Entidade"));
            Referencia = dr.IsDBNull(dr.GetOrdinal("Referencia")) ? null : dr.GetString(dr.GetOrdinal("Referencia"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Stamps PC and USR from the database right before they are queued, so the object's
            // properties show the values actually sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refDocumento);
            Parameters.Add(Entidade);
            Parameters.Add(Referencia);
            Parameters.Add(Valor);
            Parameters.Add(Data);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, making nine values for an update against eight for an insert.
            Parameters.Add(DocumentoMultibancoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumento", "Entidade", "Referencia", "Valor", "Data", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Valor is typed decimal and Data DateTime in positions four and five, matching where
            // FillParametersInsert adds them.
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(string), typeof(decimal), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows only the numeric key, for example 42 for DocumentoMultibancoID 42, and 0
            // before a key is set.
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

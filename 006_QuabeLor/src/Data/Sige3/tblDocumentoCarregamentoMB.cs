/*
 * Maps a tblDocumentoCarregamentoMB row to an object and back. InitFromReader reads the columns by
 * name. The insert, name and type lists share one order of eight columns, and update puts
 * DocumentoCarregamentoMBID in front. PC and USR are taken from the Database on each write. UPD is
 * read but never sent. DisplayName falls back to the id because no text column is used for
 * display.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoCarregamentoMB (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoCarregamentoMB : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoCarregamentoMB()
        {
        }

        protected tblDocumentoCarregamentoMB(Sige3Database database) : base(database)
        {
        }

        public long DocumentoCarregamentoMBID { get; set; }
        public string Movimento { get; set; }
        public long refDocumento { get; set; }
        public long refDocumentoMultibanco { get; set; }
        /// <summary>
        /// A decimal read with GetDecimal; it sits fourth in every list, where FillTypes has
        /// typeof(decimal).
        /// </summary>
        public decimal Valor { get; set; }
        public DateTime Data { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DocumentoCarregamentoMBID; }
            set { DocumentoCarregamentoMBID = value; }
        }

        /// <summary>
        /// Only Movimento is checked for NULL. refDocumento, refDocumentoMultibanco, Valor, Data,
        /// PC, UPD, USR and deleted must be non-NULL.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoCarregamentoMBID = dr.GetInt64(dr.GetOrdinal("DocumentoCarregamentoMBID"));
            Movimento = dr.IsDBNull(dr.GetOrdinal("Movimento")) ? null : dr.GetString(dr.GetOrdinal("Movimento"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            refDocumentoMultibanco = dr.GetInt64(dr.GetOrdinal("refDocumentoMultibanco"));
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
            // PC and USR are stamped before being added, so positions six and seven hold the fresh
            // values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Movimento);
            Parameters.Add(refDocumento);
            Parameters.Add(refDocumentoMultibanco);
            Parameters.Add(Valor);
            Parameters.Add(Data);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // DocumentoCarregamentoMBID 9 gives 9 followed by the eight insert values, nine in
            // all.
            Parameters.Add(DocumentoCarregamentoMBID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Movimento", "refDocumento", "refDocumentoMultibanco", "Valor", "Data", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(decimal), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the id as text: ID 42 gives "42", and a new entity gives "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused while the id is still 0.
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

/*
 * Maps one payment row tied to refDocumentoTicket rather than to a document. It carries the
 * payment mode, plan, amount handed over, change, cheque number and bank reference, with no
 * separate amount or payment date. The row is read from a data reader and saved through ten
 * ordered insert values, whose order FillProperties and FillTypes repeat. The update list puts
 * DocumentoPagamentoTicketID in front of those ten.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoPagamentoTicket: os pagamentos com que um ticket é liquidado (ver tblIva.cs para o padrão).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoPagamentoTicket : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoPagamentoTicket()
        {
        }

        protected tblDocumentoPagamentoTicket(Sige3Database database) : base(database)
        {
        }

        public long DocumentoPagamentoTicketID { get; set; }
        public long refDocumentoTicket { get; set; }
        public long refModoPagamento { get; set; }
        public long refPlano { get; set; }
        public decimal ValorEntregue { get; set; }
        public decimal Troco { get; set; }
        public string NumeroCheque { get; set; }
        public long refBanco { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DocumentoPagamentoTicketID; }
            set { DocumentoPagamentoTicketID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoPagamentoTicketID = dr.GetInt64(dr.GetOrdinal("DocumentoPagamentoTicketID"));
            refDocumentoTicket = dr.GetInt64(dr.GetOrdinal("refDocumentoTicket"));
            refModoPagamento = dr.GetInt64(dr.GetOrdinal("refModoPagamento"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            ValorEntregue = dr.GetDecimal(dr.GetOrdinal("ValorEntregue"));
            Troco = dr.GetDecimal(dr.GetOrdinal("Troco"));
            // NumeroCheque is the only column that may be NULL here; refBanco is read as a plain
            // long.
            NumeroCheque = dr.IsDBNull(dr.GetOrdinal("NumeroCheque")) ? null : dr.GetString(dr.GetOrdinal("NumeroCheque"));
            refBanco = dr.GetInt64(dr.GetOrdinal("refBanco"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Refreshes PC and USR from the database before queuing them, on inserts and updates
            // alike.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refDocumentoTicket);
            Parameters.Add(refModoPagamento);
            Parameters.Add(refPlano);
            Parameters.Add(ValorEntregue);
            Parameters.Add(Troco);
            Parameters.Add(NumeroCheque);
            // refBanco sits in seventh place here, before the audit columns, whereas
            // tblDocumentoPagamento puts it last, so the two parameter lists are not
            // interchangeable.
            Parameters.Add(refBanco);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends eleven values: the key and then the ten insert values.
            Parameters.Add(DocumentoPagamentoTicketID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumentoTicket", "refModoPagamento", "refPlano", "ValorEntregue", "Troco", "NumeroCheque", "refBanco", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Ten types, where positions four and five are the decimals ValorEntregue and Troco
            // and the final int is deleted.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(decimal), typeof(decimal), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the cheque number, so a row read with a NULL NumeroCheque displays as null.
            get { return NumeroCheque; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is allowed only for a row with a non-zero ID.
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

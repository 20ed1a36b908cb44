/*
 * Maps one payment made against a document. It holds the payment mode, plan, amount, amount handed
 * over, change and date, an optional cheque number and bank text, and a bank reference.
 * InitFromReader fills it from a reader, and saving goes through FillParametersInsert. Its
 * thirteen values line up one for one with the names in FillProperties and the types in FillTypes,
 * and an update reuses that list with the key in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoPagamento (payments of a document; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoPagamento : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoPagamento()
        {
        }

        protected tblDocumentoPagamento(Sige3Database database) : base(database)
        {
        }

        public long DocumentoPagamentoID { get; set; }
        public long refDocumento { get; set; }
        public long refModoPagamento { get; set; }
        public long refPlano { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorEntregue { get; set; }
        public decimal Troco { get; set; }
        public DateTime DataPagamento { get; set; }
        public string NumeroCheque { get; set; }
        public string Banco { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        public long refBanco { get; set; }

        public override long ID
        {
            get { return DocumentoPagamentoID; }
            set { DocumentoPagamentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoPagamentoID = dr.GetInt64(dr.GetOrdinal("DocumentoPagamentoID"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            refModoPagamento = dr.GetInt64(dr.GetOrdinal("refModoPagamento"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            ValorEntregue = dr.GetDecimal(dr.GetOrdinal("ValorEntregue"));
            Troco = dr.GetDecimal(dr.GetOrdinal("Troco"));
            DataPagamento = dr.GetDateTime(dr.GetOrdinal("DataPagamento"));
            // Only NumeroCheque and Banco are checked for NULL, as the only string columns; every
            // other column is read directly.
            NumeroCheque = dr.IsDBNull(dr.GetOrdinal("NumeroCheque")) ? null : dr.GetString(dr.GetOrdinal("NumeroCheque"));
            Banco = dr.IsDBNull(dr.GetOrdinal("Banco")) ? null : dr.GetString(dr.GetOrdinal("Banco"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            // refBanco is read last, after deleted, matching its last place in the parameter, name
            // and type lists.
            refBanco = dr.GetInt64(dr.GetOrdinal("refBanco"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are taken from the database on every insert and update, overwriting
            // whatever the reader filled in.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refDocumento);
            Parameters.Add(refModoPagamento);
            Parameters.Add(refPlano);
            Parameters.Add(Valor);
            Parameters.Add(ValorEntregue);
            Parameters.Add(Troco);
            Parameters.Add(DataPagamento);
            Parameters.Add(NumeroCheque);
            Parameters.Add(Banco);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            // refBanco stays last; moving it would have to be mirrored in both FillProperties and
            // FillTypes.
            Parameters.Add(refBanco);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends fourteen values: DocumentoPagamentoID and then the thirteen insert
            // values.
            Parameters.Add(DocumentoPagamentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumento", "refModoPagamento", "refPlano", "Valor", "ValorEntregue", "Troco", "DataPagamento", "NumeroCheque", "Banco", "PC", "USR", "deleted", "refBanco" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Three decimals follow the three longs, for Valor, ValorEntregue and Troco. The int
            // in twelfth place is deleted, sent as its enum value.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(decimal), typeof(decimal), typeof(decimal), typeof(DateTime), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int), typeof(long) });
        }

        public override string DisplayName
        {
            // Uses DocumentoPagamentoID directly, the same value that ID returns.
            get { return DocumentoPagamentoID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is allowed only once ID is non-zero.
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

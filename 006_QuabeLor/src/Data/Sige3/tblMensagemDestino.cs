/*
 * Maps a row of tblMensagemDestino between reader columns and ordered parameter lists; the row
 * links a refMensagemOrigem to a refDestinatario and carries a DataLeitura. InitFromReader fills
 * the five properties by column name. FillParametersInsert emits four values, and
 * FillParametersUpdate puts ID in front of them. Unlike the tables that carry PC and USR, nothing
 * here is stamped from the Database on write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMensagemDestino (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMensagemDestino : DBEntityBase<Sige3Database>
    {
        protected tblMensagemDestino()
        {
        }

        protected tblMensagemDestino(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refMensagemOrigem { get; set; }
        public long refDestinatario { get; set; }
        public DateTime DataLeitura { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Each column is looked up by name and read with no NULL check. deleted arrives as an int
        /// and is cast to Deleteds without checking that it names a member.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refMensagemOrigem = dr.GetInt64(dr.GetOrdinal("refMensagemOrigem"));
            refDestinatario = dr.GetInt64(dr.GetOrdinal("refDestinatario"));
            DataLeitura = dr.GetDateTime(dr.GetOrdinal("DataLeitura"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The order is refMensagemOrigem, refDestinatario, DataLeitura, deleted, matching
            // FillProperties and FillTypes by position. ID is left out, so an insert never sets
            // it.
            Parameters.Add(refMensagemOrigem);
            Parameters.Add(refDestinatario);
            Parameters.Add(DataLeitura);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            // Update parameters are ID followed by the same four insert values, five in all.
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refMensagemOrigem", "refDestinatario", "DataLeitura", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(DateTime), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is still the default 0.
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

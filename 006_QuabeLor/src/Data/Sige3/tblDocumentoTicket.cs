/*
 * Maps a tblDocumentoTicket row onto an entity. The row is a dated Descricao for a document, plus
 * its settlement fields Liquidado, DataLiquidacao and refOperadorLiquidacao. InitFromReader copies
 * columns by name, and Descricao is the only one allowed to be NULL. The Fill methods feed insert
 * and update values to the base class, kept in step with the name and type lists, after stamping
 * PC and USR from the database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoTicket: o ticket de um documento, a liquidar depois (ver tblIva.cs para o padrão).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoTicket : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoTicket()
        {
        }

        protected tblDocumentoTicket(Sige3Database database) : base(database)
        {
        }

        public long DocumentoTicketID { get; set; }
        public long refDocumento { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Null when the column is NULL. DisplayName returns this value unchanged, so the display
        /// name can be null too.
        /// </summary>
        public string Descricao { get; set; }
        public bool Liquidado { get; set; }
        public DateTime DataLiquidacao { get; set; }
        public long refOperadorLiquidacao { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DocumentoTicketID; }
            set { DocumentoTicketID = value; }
        }

        /// <summary>
        /// Only Descricao goes through IsDBNull. DataLiquidacao and refOperadorLiquidacao are read
        /// directly even when Liquidado is false. The method always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoTicketID = dr.GetInt64(dr.GetOrdinal("DocumentoTicketID"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            Liquidado = dr.GetBoolean(dr.GetOrdinal("Liquidado"));
            DataLiquidacao = dr.GetDateTime(dr.GetOrdinal("DataLiquidacao"));
            refOperadorLiquidacao = dr.GetInt64(dr.GetOrdinal("refOperadorLiquidacao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Nine values, in FillProperties order: refDocumento, Data, Descricao, Liquidado,
        /// DataLiquidacao, refOperadorLiquidacao, PC, USR, deleted. Descricao may be added as null.
        /// PC and USR are taken fresh from Database on each call. UPD is never sent.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refDocumento);
            Parameters.Add(Data);
            Parameters.Add(Descricao);
            Parameters.Add(Liquidado);
            Parameters.Add(DataLiquidacao);
            Parameters.Add(refOperadorLiquidacao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// DocumentoTicketID is added in front, making ten parameters.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(DocumentoTicketID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumento", "Data", "Descricao", "Liquidado", "DataLiquidacao", "refOperadorLiquidacao", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// The type at each index must describe the value at that index in FillParametersInsert.
        /// For example, index 2 is string, for Descricao.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(string), typeof(bool), typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// A ticket whose ID is 0 can't be deleted.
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

/*
 * Maps one tblProcessamentoDocumento row to an object and back. The row ties
 * refProcessamentoUtilizador to refDocumento and refTerceiro, with an optional ErrorMessage text.
 * InitFromReader reads the columns by name. The FillParameters methods produce the ordered save
 * arguments, and FillProperties and FillTypes repeat that order. PC and USR are stamped from the
 * database on save, and UPD is only loaded.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProcessamentoDocumento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProcessamentoDocumento : DBEntityBase<Sige3Database>
    {
        protected tblProcessamentoDocumento()
        {
        }

        protected tblProcessamentoDocumento(Sige3Database database) : base(database)
        {
        }

        public long ProcessamentoDocumentoID { get; set; }
        public long refProcessamentoUtilizador { get; set; }
        public long refDocumento { get; set; }
        public long refTerceiro { get; set; }
        public string ErrorMessage { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProcessamentoDocumentoID; }
            set { ProcessamentoDocumentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProcessamentoDocumentoID = dr.GetInt64(dr.GetOrdinal("ProcessamentoDocumentoID"));
            refProcessamentoUtilizador = dr.GetInt64(dr.GetOrdinal("refProcessamentoUtilizador"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            refTerceiro = dr.GetInt64(dr.GetOrdinal("refTerceiro"));
            // ErrorMessage is the only column mapped from DBNull to null; the three references are
            // read as Int64 directly.
            ErrorMessage = dr.IsDBNull(dr.GetOrdinal("ErrorMessage")) ? null : dr.GetString(dr.GetOrdinal("ErrorMessage"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Replaces PC and USR with the database's values, then adds
            // refProcessamentoUtilizador, refDocumento, refTerceiro, ErrorMessage, PC, USR,
            // deleted. The list must keep this order to match FillProperties and FillTypes.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refProcessamentoUtilizador);
            Parameters.Add(refDocumento);
            Parameters.Add(refTerceiro);
            Parameters.Add(ErrorMessage);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Putting the key first gives an update eight arguments; the insert list is reused
            // unchanged after it.
            Parameters.Add(ProcessamentoDocumentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The name at each index pairs with the type at the same index in FillTypes, for
            // example ErrorMessage with string at index 3.
            propriedades.AddRange(new[] { "refProcessamentoUtilizador", "refDocumento", "refTerceiro", "ErrorMessage", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric key as the display text.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is only allowed once ID is non-zero.
            return ID != 0;
        }

        public override bool NoError
        {
            // NoError and ErrorMsg do not read the ErrorMessage property; they always report no
            // error and an empty message.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

/*
 * Holds one tblSMS message row: subject, text, recipient and number, approval, sending and
 * cancellation flags with their dates, the operator and user references, an optional e-mail
 * address and an attachment. InitFromReader reads every column by name and turns NULL text and
 * attachment columns into null. FillParametersInsert emits twenty values, in the same order as the
 * names in FillProperties and the types in FillTypes, and FillParametersUpdate puts SMSID in front
 * of them. PC and USR are taken from Database at write time, and UPD is never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSMS (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSMS : DBEntityBase<Sige3Database>
    {
        protected tblSMS()
        {
        }

        protected tblSMS(Sige3Database database) : base(database)
        {
        }

        public long SMSID { get; set; }
        public string Assunto { get; set; }
        public string Text { get; set; }
        public string Destinatario { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// Tipo is a string in this table, while tblSMSAgenda and tblSMSMensagemTipo keep Tipo as
        /// an int; tblSMSList.SelectRowByDatasTipo filters on this string.
        /// </summary>
        public string Tipo { get; set; }
        public int NotificacaoTipos { get; set; }
        public bool Aprovada { get; set; }
        public bool Enviada { get; set; }
        public bool Cancelada { get; set; }
        public DateTime DataCriacao { get; set; }
        public DateTime DataAprovacao { get; set; }
        public DateTime DataEnvio { get; set; }
        public long refOperador { get; set; }
        public long refUtilizador { get; set; }
        public string Email { get; set; }
        public byte[] Anexo { get; set; }
        public string AnexoNome { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return SMSID; }
            set { SMSID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SMSID = dr.GetInt64(dr.GetOrdinal("SMSID"));
            // Text columns map NULL to null, not to "", so callers must handle null Assunto, Text,
            // Destinatario, Numero, Tipo, Email and AnexoNome.
            Assunto = dr.IsDBNull(dr.GetOrdinal("Assunto")) ? null : dr.GetString(dr.GetOrdinal("Assunto"));
            Text = dr.IsDBNull(dr.GetOrdinal("Text")) ? null : dr.GetString(dr.GetOrdinal("Text"));
            Destinatario = dr.IsDBNull(dr.GetOrdinal("Destinatario")) ? null : dr.GetString(dr.GetOrdinal("Destinatario"));
            Numero = dr.IsDBNull(dr.GetOrdinal("Numero")) ? null : dr.GetString(dr.GetOrdinal("Numero"));
            Tipo = dr.IsDBNull(dr.GetOrdinal("Tipo")) ? null : dr.GetString(dr.GetOrdinal("Tipo"));
            NotificacaoTipos = dr.GetInt32(dr.GetOrdinal("NotificacaoTipos"));
            Aprovada = dr.GetBoolean(dr.GetOrdinal("Aprovada"));
            Enviada = dr.GetBoolean(dr.GetOrdinal("Enviada"));
            Cancelada = dr.GetBoolean(dr.GetOrdinal("Cancelada"));
            // The three dates are read with no NULL check, unlike the text columns, so this code
            // expects every row to hold all three, even for a message that is not yet approved or
            // sent.
            DataCriacao = dr.GetDateTime(dr.GetOrdinal("DataCriacao"));
            DataAprovacao = dr.GetDateTime(dr.GetOrdinal("DataAprovacao"));
            DataEnvio = dr.GetDateTime(dr.GetOrdinal("DataEnvio"));
            refOperador = dr.GetInt64(dr.GetOrdinal("refOperador"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Email = dr.IsDBNull(dr.GetOrdinal("Email")) ? null : dr.GetString(dr.GetOrdinal("Email"));
            // The attachment is read whole with GetValue and cast to byte[]; a NULL column gives
            // null rather than an empty array.
            Anexo = dr.IsDBNull(dr.GetOrdinal("Anexo")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("Anexo"));
            AnexoNome = dr.IsDBNull(dr.GetOrdinal("AnexoNome")) ? null : dr.GetString(dr.GetOrdinal("AnexoNome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are restamped from Database on each insert and update, so values set by
            // the caller are discarded.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Assunto);
            Parameters.Add(Text);
            Parameters.Add(Destinatario);
            Parameters.Add(Numero);
            Parameters.Add(Tipo);
            Parameters.Add(NotificacaoTipos);
            Parameters.Add(Aprovada);
            Parameters.Add(Enviada);
            Parameters.Add(Cancelada);
            Parameters.Add(DataCriacao);
            Parameters.Add(DataAprovacao);
            Parameters.Add(DataEnvio);
            Parameters.Add(refOperador);
            Parameters.Add(refUtilizador);
            Parameters.Add(Email);
            // Anexo is passed as is, possibly null; its slot in FillTypes is byte[], which keeps
            // the value and the type lists aligned at index 15.
            Parameters.Add(Anexo);
            Parameters.Add(AnexoNome);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // SMSID first, then the twenty insert values: twenty-one parameters in total.
            Parameters.Add(SMSID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // These are the twenty writable columns in insert order. SMSID is left out because
            // update adds it separately, and UPD is left out because it is never written.
            propriedades.AddRange(new[] { "Assunto", "Text", "Destinatario", "Numero", "Tipo", "NotificacaoTipos", "Aprovada", "Enviada", "Cancelada", "DataCriacao", "DataAprovacao", "DataEnvio", "refOperador", "refUtilizador", "Email", "Anexo", "AnexoNome", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(bool), typeof(bool), typeof(bool), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(string), typeof(byte[]), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // No name column is used for display; a row with SMSID 42 shows as "42".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deleting needs a nonzero ID; a new object still at 0 is refused.
            return ID != 0;
        }

        public override bool NoError
        {
            // No validation: every row is treated as valid and ErrorMsg is always empty.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}

/*
 * Maps one tblMensagem row to properties and back, and also exposes it through the ItblMensagem
 * interface. The row holds a message with subject, text, sender, type and validity. InitFromReader
 * reads each column by name, and the write methods build positional parameter lists.
 * FillProperties with FillTypes describe the same ten values in the same order. Each write takes
 * PC and USR from the bound Database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMensagem (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMensagem : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblMensagem
    {
        protected tblMensagem()
        {
        }

        protected tblMensagem(Sige3Database database) : base(database)
        {
        }

        public string Assunto { get; set; }
        public DateTime DataValidade { get; set; }
        public DateTime HoraEnvio { get; set; }
        public long MensagemID { get; set; }
        public long PC { get; set; }
        public long refMensagemTipo { get; set; }
        public long refRemetente { get; set; }
        public string Texto { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public bool VerificaValidade { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// The interface sees deleted as a plain int. Both accessors cast to and from the same
        /// Deleteds value, so the two views never differ.
        /// </summary>
        int global::QuabeLor.Business.ItblMensagem.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return MensagemID; }
            set { MensagemID = value; }
        }

        /// <summary>
        /// Assunto and Texto are the only columns checked for NULL. VerificaValidade is read as a
        /// bool.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Assunto = dr.IsDBNull(dr.GetOrdinal("Assunto")) ? null : dr.GetString(dr.GetOrdinal("Assunto"));
            DataValidade = dr.GetDateTime(dr.GetOrdinal("DataValidade"));
            HoraEnvio = dr.GetDateTime(dr.GetOrdinal("HoraEnvio"));
            MensagemID = dr.GetInt64(dr.GetOrdinal("MensagemID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refMensagemTipo = dr.GetInt64(dr.GetOrdinal("refMensagemTipo"));
            refRemetente = dr.GetInt64(dr.GetOrdinal("refRemetente"));
            Texto = dr.IsDBNull(dr.GetOrdinal("Texto")) ? null : dr.GetString(dr.GetOrdinal("Texto"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            VerificaValidade = dr.GetBoolean(dr.GetOrdinal("VerificaValidade"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Values follow the alphabetical property order instead of putting PC and USR at the end.
        /// PC falls between HoraEnvio and refMensagemTipo, and USR between Texto and
        /// VerificaValidade. FillProperties and FillTypes use the same order, so a change here must
        /// be made in all three.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Assunto);
            Parameters.Add(DataValidade);
            Parameters.Add(HoraEnvio);
            Parameters.Add(PC);
            Parameters.Add(refMensagemTipo);
            Parameters.Add(refRemetente);
            Parameters.Add(Texto);
            Parameters.Add(USR);
            Parameters.Add(VerificaValidade);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// MensagemID is prepended, giving eleven values in all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(MensagemID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Assunto", "DataValidade", "HoraEnvio", "PC", "refMensagemTipo", "refRemetente", "Texto", "USR", "VerificaValidade", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The two DateTime entries are DataValidade and HoraEnvio, and the int at the end is
            // deleted.
            tipos.AddRange(new[] { typeof(string), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(string), typeof(long), typeof(bool), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key text, not Assunto.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new message keeps ID 0 and cannot be deleted.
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

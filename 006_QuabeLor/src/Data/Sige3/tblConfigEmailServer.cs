/*
 * Maps one row of tblConfigEmailServer, holding SMTP, DE, Utilizador, Password, Porta and the
 * three flags, to properties and back. InitFromReader fills the properties from a reader by column
 * name. FillParametersInsert, FillProperties and FillTypes produce three lists that line up index
 * by index, and FillParametersUpdate puts the key in front of the insert list. PC and USR are
 * stamped from Database each time parameters are built, so Database must be set before any write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblConfigEmailServer (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblConfigEmailServer : DBEntityBase<Sige3Database>
    {
        protected tblConfigEmailServer()
        {
        }

        protected tblConfigEmailServer(Sige3Database database) : base(database)
        {
        }

        public long ConfigEmailServerID { get; set; }
        public string SMTP { get; set; }
        public string DE { get; set; }
        public string Utilizador { get; set; }
        public string Password { get; set; }
        public int Porta { get; set; }
        public bool ActivarSSL { get; set; }
        public bool SendConfirm { get; set; }
        public bool SendEntregue { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ConfigEmailServerID; }
            set { ConfigEmailServerID = value; }
        }

        /// <summary>
        /// Reads every column by name. Only the string columns are checked for DBNull and become
        /// null; the others use typed getters and expect a value. deleted arrives as an int and is
        /// cast to Deleteds. Always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ConfigEmailServerID = dr.GetInt64(dr.GetOrdinal("ConfigEmailServerID"));
            SMTP = dr.IsDBNull(dr.GetOrdinal("SMTP")) ? null : dr.GetString(dr.GetOrdinal("SMTP"));
            DE = dr.IsDBNull(dr.GetOrdinal("DE")) ? null : dr.GetString(dr.GetOrdinal("DE"));
            Utilizador = dr.IsDBNull(dr.GetOrdinal("Utilizador")) ? null : dr.GetString(dr.GetOrdinal("Utilizador"));
            Password = dr.IsDBNull(dr.GetOrdinal("Password")) ? null : dr.GetString(dr.GetOrdinal("Password"));
            Porta = dr.GetInt32(dr.GetOrdinal("Porta"));
            ActivarSSL = dr.GetBoolean(dr.GetOrdinal("ActivarSSL"));
            SendConfirm = dr.GetBoolean(dr.GetOrdinal("SendConfirm"));
            SendEntregue = dr.GetBoolean(dr.GetOrdinal("SendEntregue"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten here, before they are added, so the object keeps the
            // values it sent. This also happens on update, since FillParametersUpdate calls this
            // method.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(SMTP);
            Parameters.Add(DE);
            Parameters.Add(Utilizador);
            Parameters.Add(Password);
            Parameters.Add(Porta);
            Parameters.Add(ActivarSSL);
            Parameters.Add(SendConfirm);
            Parameters.Add(SendEntregue);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key comes first, then the eleven insert values, giving twelve entries; the insert
        /// list never contains the key.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ConfigEmailServerID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Names must stay in the same order as FillTypes and FillParametersInsert; for example,
        /// index 4 is "Porta", typeof(int) and the Porta value. ConfigEmailServerID and UPD are
        /// left out.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "SMTP", "DE", "Utilizador", "Password", "Porta", "ActivarSSL", "SendConfirm", "SendEntregue", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(bool), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key, so an object whose ID is still 0 displays "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0, the long default until something assigns it, blocks deletion.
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

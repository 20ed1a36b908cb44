/*
 * Maps a tblConfigEmailAlerta row: an Email address with an alert Tipo and a refConfigEmailServer
 * reference. InitFromReader loads the columns, and FillParametersInsert and FillParametersUpdate
 * produce the ordered save arguments. FillProperties and FillTypes describe those arguments by
 * name and type in the same order. PC and USR are restamped from the database on each save; UPD is
 * only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblConfigEmailAlerta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblConfigEmailAlerta : DBEntityBase<Sige3Database>
    {
        protected tblConfigEmailAlerta()
        {
        }

        protected tblConfigEmailAlerta(Sige3Database database) : base(database)
        {
        }

        public long ConfigEmailAlertaID { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Held as EmailAlertaTipos in code but stored and sent as an int.
        /// </summary>
        public global::QuabeLor.Emails.EmailAlertaTipos Tipo { get; set; }
        public long refConfigEmailServer { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ConfigEmailAlertaID; }
            set { ConfigEmailAlertaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ConfigEmailAlertaID = dr.GetInt64(dr.GetOrdinal("ConfigEmailAlertaID"));
            // Email is the only value checked for null; Tipo, the reference and the audit fields
            // are read directly.
            Email = dr.IsDBNull(dr.GetOrdinal("Email")) ? null : dr.GetString(dr.GetOrdinal("Email"));
            Tipo = (global::QuabeLor.Emails.EmailAlertaTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            refConfigEmailServer = dr.GetInt64(dr.GetOrdinal("refConfigEmailServer"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Values loaded into PC and USR are discarded here in favour of the database's current
            // ones.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Email);
            Parameters.Add((int)Tipo);
            Parameters.Add(refConfigEmailServer);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key leads, giving seven update arguments against six for insert.
            Parameters.Add(ConfigEmailAlertaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Email", "Tipo", "refConfigEmailServer", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Positions line up with FillProperties: string Email, int Tipo, long
            // refConfigEmailServer, long PC, long USR and int deleted.
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // No descriptive column is used; e.g. ID 15 displays as "15".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion needs a non-zero ID.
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

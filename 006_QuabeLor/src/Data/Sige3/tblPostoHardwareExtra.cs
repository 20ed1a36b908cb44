/*
 * Maps one tblPostoHardwareExtra row to an object and back: refPostoHardware plus IP, UserVendas
 * and PasswordVendas strings. InitFromReader reads the columns by name. The FillParameters methods
 * build the ordered save arguments, and FillProperties and FillTypes must mirror that order. PC
 * and USR are taken from the database on every save, and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPostoHardwareExtra (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPostoHardwareExtra : DBEntityBase<Sige3Database>
    {
        protected tblPostoHardwareExtra()
        {
        }

        protected tblPostoHardwareExtra(Sige3Database database) : base(database)
        {
        }

        public long PostoHardwareExtraID { get; set; }
        public long refPostoHardware { get; set; }
        public string IP { get; set; }
        public string UserVendas { get; set; }
        public string PasswordVendas { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PostoHardwareExtraID; }
            set { PostoHardwareExtraID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PostoHardwareExtraID = dr.GetInt64(dr.GetOrdinal("PostoHardwareExtraID"));
            refPostoHardware = dr.GetInt64(dr.GetOrdinal("refPostoHardware"));
            // IP, UserVendas and PasswordVendas become null when the column is DBNull; the integer
            // and date columns are read without that check.
            IP = dr.IsDBNull(dr.GetOrdinal("IP")) ? null : dr.GetString(dr.GetOrdinal("IP"));
            UserVendas = dr.IsDBNull(dr.GetOrdinal("UserVendas")) ? null : dr.GetString(dr.GetOrdinal("UserVendas"));
            PasswordVendas = dr.IsDBNull(dr.GetOrdinal("PasswordVendas")) ? null : dr.GetString(dr.GetOrdinal("PasswordVendas"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Replaces PC and USR with the database's values, then adds seven arguments:
        /// refPostoHardware, IP, UserVendas, PasswordVendas, PC, USR, deleted. A null string
        /// property is added as null.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPostoHardware);
            Parameters.Add(IP);
            Parameters.Add(UserVendas);
            Parameters.Add(PasswordVendas);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The update list is the key followed by the seven insert arguments, eight in total.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PostoHardwareExtraID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Each name's position must match the argument order in FillParametersInsert and the type
        /// at the same index in FillTypes; for example, index 1 is IP, a string.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPostoHardware", "IP", "UserVendas", "PasswordVendas", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The key is shown because no string column is used as the display text.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused while ID is still the default 0.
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

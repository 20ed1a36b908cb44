/*
 * Maps one tblSectorEquitrac row between a data reader and stored-procedure argument lists.
 * InitFromReader fills the name, the entity reference and four string settings from named columns.
 * FillParametersInsert turns the properties into an ordered argument list, and
 * FillParametersUpdate puts the key before that list. FillProperties and FillTypes give the same
 * nine columns, by name and by type, in the insert order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSectorEquitrac (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSectorEquitrac : DBEntityBase<Sige3Database>
    {
        protected tblSectorEquitrac()
        {
        }

        protected tblSectorEquitrac(Sige3Database database) : base(database)
        {
        }

        public long SectorEquitracID { get; set; }
        public string Nome { get; set; }
        public long refEntidade { get; set; }
        public string Server { get; set; }
        public string DatabaseName { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return SectorEquitracID; }
            set { SectorEquitracID = value; }
        }

        /// <summary>
        /// Nome, Server, DatabaseName, Username and Password each become null for a NULL column.
        /// refEntidade and the audit columns are read without a null check.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SectorEquitracID = dr.GetInt64(dr.GetOrdinal("SectorEquitracID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            refEntidade = dr.GetInt64(dr.GetOrdinal("refEntidade"));
            Server = dr.IsDBNull(dr.GetOrdinal("Server")) ? null : dr.GetString(dr.GetOrdinal("Server"));
            DatabaseName = dr.IsDBNull(dr.GetOrdinal("DatabaseName")) ? null : dr.GetString(dr.GetOrdinal("DatabaseName"));
            Username = dr.IsDBNull(dr.GetOrdinal("Username")) ? null : dr.GetString(dr.GetOrdinal("Username"));
            Password = dr.IsDBNull(dr.GetOrdinal("Password")) ? null : dr.GetString(dr.GetOrdinal("Password"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database before they are sent. The nine values are
            // sent in this order: Nome, refEntidade, Server, DatabaseName, Username, Password, PC,
            // USR, deleted as an int. Any of the five strings may go out as null.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(refEntidade);
            Parameters.Add(Server);
            Parameters.Add(DatabaseName);
            Parameters.Add(Username);
            Parameters.Add(Password);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key leads the update list, giving ten values, and the call refreshes PC and USR
            // as an insert does.
            Parameters.Add(SectorEquitracID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Five of the nine names are strings; FillTypes repeats that pattern by index, with
            // refEntidade at position 1 typed long.
            propriedades.AddRange(new[] { "Nome", "refEntidade", "Server", "DatabaseName", "Username", "Password", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(string), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Nome can be null, so the display text can be null as well.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused while ID is 0.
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

/*
 * Carries a request for a named database connection and the response that describes it by server,
 * database, user and password. The request has an optional second field holding an update version.
 * The response can instead wrap a ready-made connection string, which ConnectionString() then
 * returns unchanged. Otherwise ConnectionString() assembles one from the fields.
 */
using System;
using QuabeLor.Applications;

namespace QuabeLor.Net.Frames
{
    public class DBConnectionStringRequest : BaseFrame
    {
        public DBConnectionStringRequest(string nome, string updateversion)
        {
            _nome = nome;
            _UpdateVersion = updateversion;
        }

        private string _nome = "";
        public string Nome
        {
            get { return _nome; }
        }

        private string _UpdateVersion = "";
        public string UpdateVersion
        {
            get { return _UpdateVersion; }
        }

        #region BaseFrame
        /// <summary>
        /// The second field is optional and is read only when present.
        /// </summary>
        protected override bool HandleFramePart(string[] p)
        {
            if ((p == null) || (p.Length > 2)) return false;
            _nome = ToStr(p[0]);

            if (p.Length > 1)
                _UpdateVersion = ToStr(p[1]);

            return true;
        }

        /// <summary>
        /// Always writes both fields, so an outgoing request has two parts.
        /// </summary>
        protected override string GetPartString()
        {
            return Append(new string[] { 
                FromStr(_nome) ,
                FromStr(_UpdateVersion)});
        }

        public override string Name
        {
            get { return "DBConnectionStringRequest"; }
        }

        public override string Version
        {
            get { return "1"; ; }
        }
        #endregion
    }

    public class DBConnectionStringResponse : BaseFrame
    {
        /// <summary>
        /// Set only by the connection-string constructor; it selects which branch
        /// ConnectionString() takes.
        /// </summary>
        private bool CompleteInit = false;
        private string _ConnectionString;

        internal DBConnectionStringResponse()
        {
        }

        public DBConnectionStringResponse(string nome, string server, string database, string user, string password)
        {
            _nome = nome;
            _server = server;
            _database = database;
            _user = user;
            _password = password;
        }

        /// <summary>
        /// A null or empty argument is stored as three spaces, so ConnectionString() never returns
        /// an empty string in this mode.
        /// </summary>
        public DBConnectionStringResponse(string ConnectionString)
        {
            CompleteInit = true;
            if (string.IsNullOrEmpty(ConnectionString))
                _ConnectionString = "   ";
            else
                _ConnectionString = ConnectionString;
        }

        private string _nome = "MioML";
        public string Nome
        {
            get { return _nome; }
        }

        private string _server = @"devhost.example\sqlexpress";
        public string Server
        {
            get { return _server; }
        }

        private string _database = "mioML";
        public string Database
        {
            get { return _database; }
        }

        private string _user = "";
        public string User
        {
            get { return _user; }
        }

        private string _password = "";
        public string Password
        {
            get { return _password; }
        }

        public string UpdateVersion { get; set; }

        /// <summary>
        /// Without a ready-made string, builds one from the fields. When SecurityRGPD.CheckEncript
        /// returns true for the stored password, the result of DecryptData is used in its place.
        /// Both calls receive MioApplicationBase.Instance.Ppass.
        /// </summary>
        public string ConnectionString()
        {
            if (CompleteInit) return _ConnectionString;

            string pass = _password;
            if (QuabeLor.Business.SecurityRGPD.CheckEncript(pass, MioApplicationBase.Instance.Ppass, "<passphrase>"))
                pass = QuabeLor.Business.SecurityRGPD.DecryptData(pass, MioApplicationBase.Instance.Ppass, "<passphrase>", "SHA1", 2, 256);

            return "server=" + _server + ";database=" + _database + ";User ID=" + _user + ";Password=" + pass;
        }

        #region BaseFrame
        protected override string GetPartString()
        {
            return Append(new string[] { 
                ToStr(_nome) ,
                FromStr(_server),
                FromStr(_database),
                FromStr(_user),
                FromStr(_password)});
        }

        /// <summary>
        /// Exactly five fields are required, in the order name, server, database, user, password,
        /// each unescaped with ToStr.
        /// </summary>
        protected override bool HandleFramePart(string[] p)
        {
            if ((p == null) || (p.Length != 5)) return false;

            _nome = ToStr(p[0]);
            _server = ToStr(p[1]);
            _database = ToStr(p[2]);
            _user = ToStr(p[3]);
            _password = ToStr(p[4]);

            return true;
        }

        public override string Name
        {
            get { return "DBConnectionStringResponse"; }
        }

        public override string Version
        {
            get { return "1"; ; }
        }
        #endregion

        /// <summary>
        /// Returns only the field part, without the name and version prefix.
        /// </summary>
        public override string ToString()
        {
            return GetPartString();
        }
    }
}

/*
 * Describes a database connection sent as a "DbConnection" frame at version 8. Its fields are
 * connection name, provider, server, database, user, password and a numeric code, in that order.
 * The constructors are protected, so instances come from Create for sending or FromString for
 * received text, and FrameConnection extends the class. ConnectionString joins four of the fields
 * into one string.
 */
using System;

namespace QuabeLor.Net.Frames
{
    public class FrameDatabaseConnection : BaseFrame
    {
        public enum Actions { Request, Response }

        /// <summary>
        /// The parameterless constructor reapplies these defaults, and HandleFramePart overwrites
        /// all seven on receipt.
        /// </summary>
        private string _ConnectionName = "SIGEDB";
        private string _providerName;
        private string _server = "127.0.0.1";
        private string _database = "SIGEV3";
        private string _userID = "";
        private string _password = "";
        //------mudar aqui caso usar provider com id diferente
        private int _connectionFailedExeceptionNumber = -2146232060;

        protected FrameDatabaseConnection()
        {
            _ConnectionName = "SIGEDB";
            _providerName = "";
            _server = "127.0.0.1";
            _database = "SIGEV3";
            _userID = "";
            _password = "";
            _connectionFailedExeceptionNumber = -2146232060;
        }

        /// <summary>
        /// Runs the parameterless constructor first. The connection name, provider and numeric code
        /// keep their defaults, and the four given values replace the rest.
        /// </summary>
        protected FrameDatabaseConnection(string server, string database, string user, string password)
            : this()
        {
            _server = server;
            _database = database;
            _userID = user;
            _password = password;
        }

        public string ConnectionName
        {
            get
            {
                return _ConnectionName;
            }
        }

        public string ProviderName
        {
            get { return _providerName; }
        }

        public string Server
        {
            get { return _server; }
        }

        public string Database
        {
            get { return _database; }
        }

        public string UserID
        {
            get { return _userID; }
        }

        public string Password
        {
            get { return _password; }
        }

        public int ConnectionFailedExeceptionNumber
        {
            get { return _connectionFailedExeceptionNumber; }
        }

        /// <summary>
        /// Joins server, database, user and password as key=value pairs separated by ';'. The
        /// connection name, provider and numeric code are left out.
        /// </summary>
        public string ConnectionString
        {
            get { return "server=" + _server + ";database=" + _database + ";User ID=" + _userID + ";Password=" + _password; }
        }


        public static FrameDatabaseConnection Create(string server, string database, string user, string password)
        {
            FrameDatabaseConnection dcf = new FrameDatabaseConnection(server, database, user, password);
            return dcf;
        }

        /// <summary>
        /// Returns null when the text's first field is not "DbConnection", because HandleFrame then
        /// returns null and the cast passes it through. Throws for versions above 8.
        /// </summary>
        protected static FrameDatabaseConnection FromString(string p)
        {
            FrameDatabaseConnection dcf = new FrameDatabaseConnection();
            return (FrameDatabaseConnection)dcf.HandleFrame(p);
        }

        public Actions Action { get { return _action; } }
        private Actions _action;

        #region Base

        #region BaseFrame
        /// <summary>
        /// At least seven fields are required, and any beyond the seventh are ignored. The order
        /// must match GetPartString.
        /// </summary>
        protected override bool HandleFramePart(string[] p)
        {
            if (p.Length < 7)
                return false;

            _ConnectionName = ToStr(p[0]);
            _providerName = ToStr(p[1]);
            _server = ToStr(p[2]);
            _database = ToStr(p[3]);
            _userID = ToStr(p[4]);
            _password = ToStr(p[5]);
            _connectionFailedExeceptionNumber = ToInt(p[6]);

            return true;
        }

        protected override string GetPartString()
        {
            return Append(new string[] { 
                FromStr(_ConnectionName),
                FromStr(_providerName),
                FromStr(_server),
                FromStr(_database),
                FromStr(_userID),
                FromStr(_password),
                FromInt(_connectionFailedExeceptionNumber)
            });
        }

        public override string Name
        {
            get { return "DbConnection"; }
        }

        public override string Version
        {
            get { return "8"; ; }
        }
        #endregion

        #endregion
    }
}

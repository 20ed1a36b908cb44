/*
 * SQL Server version of Database. It names the System.Data.SqlClient provider, builds a connection
 * string from the values given to the base constructor, and answers the metadata and server-time
 * queries with SQL Server catalog views and functions.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace QuabeLor.Databases
{
    /// <summary>
    /// Extensão que permite Interagir com o Microsoft SqlServer 
    /// </summary>
    public class SQLDatabase : Database
    {
        /// <summary>
        /// Constructor com Identificação do Servidor, Base de Dados do Servidor, UserName e Password
        /// </summary>
        /// <param name="serverName">Servidor</param>
        /// <param name="database">Base de Dados</param>
        /// <param name="userName">Utilizador</param>
        /// <param name="password">Palavra-Passe</param>
        public SQLDatabase(string serverName, string database, string userName, string password)
            : base(serverName, database, userName, password)
        {


        }

        public override string ProviderName
        {
            get { return "System.Data.SqlClient"; }
        }

        /// <summary>
        /// The builder comes from the provider factory and is cast to SqlConnectionStringBuilder.
        /// Server, catalog, user and password are set on it, giving a connection string with SQL
        /// Server login credentials.
        /// </summary>
        protected override string GetConnectionString()
        {
            SqlConnectionStringBuilder conn = Provider.CreateConnectionStringBuilder() as SqlConnectionStringBuilder;
            conn.DataSource = ServerName;
            conn.InitialCatalog = Name;
            conn.UserID = UserName;
            conn.Password = Password;
            
            return conn.ConnectionString;
        }

        /// <summary>
        /// Returns each user table's object_id as ID together with its name.
        /// </summary>
        protected internal override string GetAllTablesQuery()
        {
            return "select object_id as ID,Name from sys.tables";
        }

        /// <summary>
        /// Lists every column of the table whose object_id equals id, with its type name,
        /// nullability, max_length, identity flag and computed flag. The id is appended to the
        /// query as decimal text.
        /// </summary>
        protected internal override string GetAllColumnFromTable(int id)
        {
            return @"select sys.columns.name,
	                        sys.systypes.Name as ColumnTypeDescription,
	                        sys.columns.is_nullable as  IsNullable,
	                        sys.columns.max_length as Lenght,
	                        sys.columns.is_identity as IsIdentity,
                    	    sys.columns.is_computed as IsCalculated
                    from sys.columns
                    inner join sys.systypes on 
                    sys.systypes.xusertype = system_type_id
                    where sys.columns.object_id=" + id.ToString();
        }

        /// <summary>
        /// GETDATE returns the server's current date and time. Reading .Value throws if the scalar
        /// comes back null.
        /// </summary>
        public override DateTime GetDateTime()
        {
            return this.ExecuteScalar<DateTime>("SELECT GetDate()").Value;
        }
    }
}

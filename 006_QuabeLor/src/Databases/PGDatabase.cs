using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace QuabeLor.Databases
{
    /// <summary>
    /// Extensão que permite Interagir com o PostgreSQL 
    /// </summary>
    public class PGDatabase : Database
    {
        /// <summary>
        /// Constructor com Identificação do Servidor, Base de Dados do Servidor, UserName e Password
        /// </summary>
        /// <param name="serverName">Servidor</param>
        /// <param name="database">Base de Dados</param>
        /// <param name="userName">Utilizador</param>
        /// <param name="password">Palavra-Passe</param>
        public PGDatabase(string serverName, string database, string userName, string password)
            : base(serverName, database, userName, password)
        {


        }
     
        public override string ProviderName
        {
            get { return "Npgsql"; }
        }
        /// <summary>
        /// Returns the Npgsql factory directly instead of looking up ProviderName through
        /// DbProviderFactories, so Npgsql does not have to be registered in configuration.
        /// </summary>
        protected override DbProviderFactory Provider
        {
            get
            {
                return Npgsql.NpgsqlFactory.Instance;
            }
        }
        protected override string GetConnectionString()
        {
            // The builder comes from the same factory as the connection. The as cast yields null
            // if the factory returns a different builder type.
            Npgsql.NpgsqlConnectionStringBuilder conn = Provider.CreateConnectionStringBuilder() as Npgsql.NpgsqlConnectionStringBuilder;
            conn.Host = ServerName;
            conn.Database = Name;
            conn.Username = UserName;
            // Password is added by key name instead of through a typed property.
            conn.Add("Password", Password);
            return conn.ConnectionString;
        }

        protected internal override string GetAllTablesQuery()
        {
            return "select object_id as ID,Name from sys.tables";
        }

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

        public override DateTime GetDateTime()
        {
            // CURRENT_DATE has no time part, so the result's time is midnight. Value throws if the
            // query returns nothing.
            return this.ExecuteScalar<DateTime>("SELECT CURRENT_DATE").Value;
        }
    }
}

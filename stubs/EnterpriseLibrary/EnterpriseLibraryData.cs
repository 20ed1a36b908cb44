// Stand-in for Microsoft Enterprise Library Data (Microsoft.Practices.EnterpriseLibrary.Data, .Common.Configuration)
// and, behind it, SQL Server's client (System.Data.SqlClient). Neither is served here, so this file holds only the
// members the project calls and runs each call on MariaDB through MySqlConnector: stored procedures with their
// parameters matched by position (names found once per procedure with MySqlCommandBuilder.DeriveParameters), readers,
// scalars, non-queries with rows affected, transactions, and plain-text commands (SQL Server's "exec name args" runs as
// "CALL name(args)", [name] as `name`, "SELECT TOP n ..." as "SELECT ... LIMIT n", @@IDENTITY as a decimal). A DataTable
// sent to a procedure (SQL Server's table-valued parameter) becomes one call of that procedure per row.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public interface IConfigurationParameter
    {
    }

    public delegate void ConfigurationChangedEventHandler(object sender, EventArgs e);

    public interface IConfigurationSource
    {
        ConfigurationSection GetSection(string sectionName);
        void Add(IConfigurationParameter saveParameter, string sectionName, ConfigurationSection configurationSection);
        void Remove(IConfigurationParameter removeParameter, string sectionName);
        void AddSectionChangeHandler(string sectionName, ConfigurationChangedEventHandler handler);
        void RemoveSectionChangeHandler(string sectionName, ConfigurationChangedEventHandler handler);
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration
{
    /// <summary>The "dataConfiguration" section the programs write into their .config files.</summary>
    public class DatabaseSettings : ConfigurationSection
    {
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Instrumentation
{
    public class DataInstrumentationProvider
    {
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Data.Instrumentation;

    /// <summary>Builds a Database from the connection string named in the source's "connectionStrings".</summary>
    public class DatabaseProviderFactory
    {
        private readonly IConfigurationSource _source;

        public DatabaseProviderFactory(IConfigurationSource source)
        {
            _source = source;
        }

        public Database Create(string name)
        {
            var section = _source.GetSection("connectionStrings") as ConnectionStringsSection;
            var settings = section == null ? null : section.ConnectionStrings[name];
            if (settings == null || string.IsNullOrWhiteSpace(settings.ConnectionString))
                throw new ConfigurationErrorsException("No connection string named " + name);
            // Whatever providerName the connection string carries, this stub always returns its
            // MariaDB Database, whereas Enterprise Library picks the Database subclass, such as
            // SqlDatabase, from that provider name.
            return new Database(settings.ConnectionString);
        }
    }

    public static class DatabaseFactory
    {
        public static Database CreateDatabase(string name)
        {
            var settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("No connection string named " + name);
            // As in Create, the provider name is ignored and every name that resolves gives the
            // same MariaDB-backed Database.
            return new Database(settings.ConnectionString);
        }
    }

    public class Database
    {
        private static readonly Dictionary<string, MySqlParameter[]> ParameterCache = new Dictionary<string, MySqlParameter[]>();
        private readonly string _connectionString;

        public Database(string connectionString)
        {
            _connectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return _connectionString; }
        }

        public DataInstrumentationProvider GetInstrumentationEventProvider()
        {
            return new DataInstrumentationProvider();
        }

        public DbConnection CreateConnection()
        {
            return new MySqlConnection(_connectionString);
        }

        public DbProviderFactory DbProviderFactory
        {
            get { return MySqlConnectorFactory.Instance; }
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            var p = command.CreateParameter();
            p.ParameterName = name;
            p.DbType = dbType;
            p.Value = ToDbValue(value);
            command.Parameters.Add(p);
        }

        public void SetParameterValue(DbCommand command, string parameterName, object value)
        {
            command.Parameters[parameterName].Value = ToDbValue(value);
        }

        public IDataReader ExecuteReader(DbCommand command)
        {
            return Reader(command, null);
        }

        public IDataReader ExecuteReader(DbCommand command, DbTransaction transaction)
        {
            return Reader(command, transaction);
        }

        public object ExecuteScalar(DbCommand command)
        {
            return Run(command, null, c => c.ExecuteScalar(), false);
        }

        public object ExecuteScalar(DbCommand command, DbTransaction transaction)
        {
            return Run(command, transaction, c => c.ExecuteScalar(), false);
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            return Run(command, null, c => c.ExecuteNonQuery(), false);
        }

        public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            return Run(command, transaction, c => c.ExecuteNonQuery(), false);
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            // SQL Server's "exec name arg, ..." is MariaDB's "CALL name(arg, ...)".
            var exec = System.Text.RegularExpressions.Regex.Match(query, @"^\s*exec\s+(\w+)\s*(.*?)\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            // Enterprise Library sends the text unchanged. Here a text that is one whole exec call
            // is rewritten, with its argument text copied as it stands: "exec proc 3, 'A'" becomes
            // "CALL proc(3, 'A')", and a bare "exec proc" becomes "CALL proc()".
            if (exec.Success)
                query = "CALL " + exec.Groups[1].Value + "(" + exec.Groups[2].Value + ")";
            // SQL Server's [name] is MariaDB's `name`, its @@IDENTITY is numeric, and "SELECT TOP n ..." is "SELECT ... LIMIT n".
            query = System.Text.RegularExpressions.Regex.Replace(query, @"\[(\w+)\]", "`$1`");
            query = query.Replace("@@IDENTITY", "CAST(@@IDENTITY AS DECIMAL(38))");
            // Only a text that starts with SELECT TOP n is changed, and the limit goes to its very
            // end: "SELECT TOP 5 Nome FROM t ORDER BY Nome" becomes "SELECT Nome FROM t ORDER BY
            // Nome LIMIT 5". A TOP anywhere else is left as it is.
            query = System.Text.RegularExpressions.Regex.Replace(query, @"^\s*SELECT\s+TOP\s+(\d+)\s+(.*?)\s*$", "SELECT $2 LIMIT $1", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            return new MySqlCommand(query);
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
        {
            var cmd = new MySqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
            var names = DiscoverParameters(storedProcedureName);
            var values = parameterValues ?? new object[0];
            if (values.Length != names.Length)
                throw new InvalidOperationException("The procedure " + storedProcedureName + " takes " + names.Length + " parameters, " + values.Length + " given");
            for (int i = 0; i < names.Length; i++)
            {
                var p = new MySqlParameter(names[i].ParameterName, ToDbValue(values[i]));
                p.Direction = names[i].Direction;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>Input parameters of the procedure, in order, read once per connection string and procedure.</summary>
        private MySqlParameter[] DiscoverParameters(string storedProcedureName)
        {
            string key = _connectionString + "|" + storedProcedureName;
            lock (ParameterCache)
            {
                MySqlParameter[] cached;
                if (ParameterCache.TryGetValue(key, out cached))
                    return cached;
            }
            var list = new List<MySqlParameter>();
            using (var conn = new MySqlConnection(_connectionString))
            using (var cmd = new MySqlCommand(storedProcedureName, conn) { CommandType = CommandType.StoredProcedure })
            {
                conn.Open();
                MySqlCommandBuilder.DeriveParameters(cmd);
                foreach (MySqlParameter p in cmd.Parameters)
                    if (p.Direction != ParameterDirection.ReturnValue)
                        list.Add(new MySqlParameter { ParameterName = p.ParameterName, Direction = p.Direction });
            }
            var found = list.ToArray();
            lock (ParameterCache)
                ParameterCache[key] = found;
            return found;
        }

        private static object ToDbValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Enum) return Convert.ToInt64(value);
            return value;
        }

        /// <summary>Runs on the transaction's connection, or on a connection of its own that closes with the command (or with the reader).</summary>
        private T Run<T>(DbCommand cmd, DbTransaction transaction, Func<DbCommand, T> action, bool keepOpen)
        {
            if (transaction != null)
            {
                cmd.Connection = transaction.Connection;
                cmd.Transaction = transaction;
                return action(cmd);
            }
            var conn = CreateConnection();
            cmd.Connection = conn;
            conn.Open();
            if (keepOpen)
            {
                try { return action(cmd); }
                catch { conn.Dispose(); throw; }
            }
            using (conn)
                return action(cmd);
        }

        private IDataReader Reader(DbCommand cmd, DbTransaction transaction)
        {
            return Run<IDataReader>(cmd, transaction, c => c.ExecuteReader(transaction == null ? CommandBehavior.CloseConnection : CommandBehavior.Default), true);
        }

        private static DbCommand Text(CommandType commandType, string commandText)
        {
            return new MySqlCommand(commandText) { CommandType = commandType };
        }

        public IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
        {
            return Reader(GetStoredProcCommand(storedProcedureName, parameterValues), null);
        }

        public IDataReader ExecuteReader(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
        {
            return Reader(GetStoredProcCommand(storedProcedureName, parameterValues), transaction);
        }

        public IDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            return Reader(Text(commandType, commandText), null);
        }

        public IDataReader ExecuteReader(DbTransaction transaction, CommandType commandType, string commandText)
        {
            return Reader(Text(commandType, commandText), transaction);
        }

        /// <summary>The timeout is given in milliseconds, as the callers pass it.</summary>
        public IDataReader ExecuteReader(CommandType commandType, string commandText, int timeout)
        {
            var cmd = Text(commandType, commandText);
            cmd.CommandTimeout = Math.Max(1, timeout / 1000);
            return Reader(cmd, null);
        }

        public IDataReader ExecuteReader(DbTransaction transaction, CommandType commandType, string commandText, int timeout)
        {
            var cmd = Text(commandType, commandText);
            cmd.CommandTimeout = Math.Max(1, timeout / 1000);
            return Reader(cmd, transaction);
        }

        public object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
        {
            return Run(GetStoredProcCommand(storedProcedureName, parameterValues), null, c => c.ExecuteScalar(), false);
        }

        public object ExecuteScalar(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
        {
            return Run(GetStoredProcCommand(storedProcedureName, parameterValues), transaction, c => c.ExecuteScalar(), false);
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            return Run(Text(commandType, commandText), null, c => c.ExecuteScalar(), false);
        }

        public object ExecuteScalar(DbTransaction transaction, CommandType commandType, string commandText)
        {
            return Run(Text(commandType, commandText), transaction, c => c.ExecuteScalar(), false);
        }

        public int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
        {
            return Run(GetStoredProcCommand(storedProcedureName, parameterValues), null, c => c.ExecuteNonQuery(), false);
        }

        public int ExecuteNonQuery(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
        {
            return Run(GetStoredProcCommand(storedProcedureName, parameterValues), transaction, c => c.ExecuteNonQuery(), false);
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            return Run(Text(commandType, commandText), null, c => c.ExecuteNonQuery(), false);
        }

        public int ExecuteNonQuery(DbTransaction transaction, CommandType commandType, string commandText)
        {
            return Run(Text(commandType, commandText), transaction, c => c.ExecuteNonQuery(), false);
        }

        /// <summary>One call of the procedure per row (MariaDB has no table-valued parameters); returns the rows affected in all.</summary>
        public int ExecuteNonQuery(string storedProcedureName, DataTable parameterValues)
        {
            return ExecuteNonQuery((DbTransaction)null, storedProcedureName, parameterValues);
        }

        public int ExecuteNonQuery(DbTransaction transaction, string storedProcedureName, DataTable parameterValues)
        {
            int total = 0;
            foreach (DataRow row in parameterValues.Rows)
                total += Run(GetStoredProcCommand(storedProcedureName, row.ItemArray), transaction, c => c.ExecuteNonQuery(), false);
            return total;
        }
    }
}

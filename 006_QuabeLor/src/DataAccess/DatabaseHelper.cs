/*
 * Wraps one ADO.NET connection for running raw SQL text. The constructor picks the connection
 * class from the provider. Every Execute method goes through CreateCommand, which opens the
 * connection on first use, and the connection then stays open until Dispose. Commands carry no
 * parameters, so each SQL string must be complete on its own.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using MySqlConnector;

namespace QuabeLor.DataAccess
{
    /// <summary>
    /// Ligação simples a uma base de dados para correr SQL: a do sistema (MariaDB) ou, pelo fornecedor indicado,
    /// uma fonte ODBC/OLE DB.
    /// </summary>
    public class DatabaseHelper : IDisposable
    {
        private readonly DbConnection _connection;

        public DatabaseHelper(string connectionString)
            : this(connectionString, Providers.SqlServer)
        {
        }

        /// <summary>
        /// ODBC and OleDb get their own connection classes; every other provider value, including
        /// the SqlServer default chosen by the one-argument constructor, falls through to a
        /// MySqlConnection.
        /// </summary>
        public DatabaseHelper(string connectionString, Providers provider)
        {
            switch (provider)
            {
                case Providers.ODBC:
                    _connection = new OdbcConnection(connectionString);
                    break;
                case Providers.OleDb:
                    _connection = new OleDbConnection(connectionString);
                    break;
                default:
                    _connection = new MySqlConnection(connectionString);
                    break;
            }
        }

        private DbCommand CreateCommand(string sql)
        {
            // Opening lazily means constructing the helper never contacts the server; the first
            // Execute call does.
            if (_connection.State != System.Data.ConnectionState.Open)
                _connection.Open();
            DbCommand cmd = _connection.CreateCommand();
            cmd.CommandText = sql;
            return cmd;
        }

        public DbDataReader ExecuteReader(string sql)
        {
            // The command is not disposed because the reader still uses it; the caller owns the
            // returned reader and should close it before running the next command on this
            // connection.
            return CreateCommand(sql).ExecuteReader();
        }

        public int ExecuteNonQuery(string sql)
        {
            using (DbCommand cmd = CreateCommand(sql))
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar(string sql)
        {
            using (DbCommand cmd = CreateCommand(sql))
                return cmd.ExecuteScalar();
        }

        /// <summary>As colunas que o SELECT devolve, sem linhas.</summary>
        public DataTable ExecuteSchema(string sql)
        {
            // SchemaOnly asks only for result metadata, so Load gives the table its columns and
            // leaves it with zero rows.
            using (DbCommand cmd = CreateCommand(sql))
            using (DbDataReader rd = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
            {
                DataTable t = new DataTable();
                t.Load(rd);
                return t;
            }
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}

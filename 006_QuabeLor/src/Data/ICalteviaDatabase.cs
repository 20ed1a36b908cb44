namespace QuabeLor.Data
{
    using System.Collections.Generic;
    using System.Data.Common;

    using QuabeLor.Types;
    using System.Data;
    using QuabeLor.Data.Reports;
    /// <summary>
    /// IMioDatabase object (ICalteviaDatabase)
    /// </summary>
    public interface IMioDatabase
    {
        /// <summary>
        /// Executes a querry.
        /// </summary>
        /// <param name="storedProcedureName">Query to Execute</param>
        /// <param name="parameterValues">Parameters to the querry</param>
        /// <returns></returns>
        int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues);

        /// <summary>
        /// Executes a querry.
        /// </summary>
        /// <param name="transaction">Transaction</param>
        /// <param name="storedProcedureName">Query to Execute</param>
        /// <param name="parameterValues">Parameters to the querry</param>
        /// <returns>Paramentes modifed</returns>
        int ExecuteNonQuery(System.Data.Common.DbTransaction transaction, string storedProcedureName, params object[] parameterValues);

        /// <summary>
        /// Executes a querry.
        /// </summary>
        /// <param name="storedProcedureName">Query to Execute</param>
        /// <param name="parameterValues">Parameters to the querry</param>
        /// <returns>Paramentes modifed</returns>
        int ExecuteNonQuery(string storedProcedureName, DataTable parameterValues);

        /// <summary>
        /// Executes a querry.
        /// </summary>
        /// <param name="transaction">Transaction</param>
        /// <param name="storedProcedureName">Query to Execute</param>
        /// <param name="parameterValues">Parameters to the querry</param>
        /// <returns>Paramentes modifed</returns>
        int ExecuteNonQuery(System.Data.Common.DbTransaction transaction, string storedProcedureName, DataTable parameterValues);

        /// <summary>
        /// Executes a querry.
        /// </summary>
        /// <param name="storedProcedureName">Query to Execute</param>
        /// <param name="parameterValues">Parameters to the querry</param>
        /// <returns>Paramentes modifed</returns>
        IMioDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues);

        /// <summary>
        /// Executes a querry.
        /// </summary>
        /// <param name="transaction">Transaction</param>
        /// <param name="storedProcedureName">Query to Execute</param>
        /// <param name="parameterValues">Parameters to the querry</param>
        /// <returns>Paramentes modifed</returns>
        IMioDataReader ExecuteReader(DbTransaction transaction, string storedProcedureName, params object[] parameterValues);

        /// <summary>
        /// Executes a querry.
        /// </summary>
        /// <param name="storedProcedureName">Query to Execute</param>
        /// <param name="parameterValues">Parameters to the querry</param>
        /// <returns>Paramentes modifed</returns>
        object ExecuteScalar(string storedProcedureName, params object[] parameterValues);

        /// <summary>
        /// Executes a querry.
        /// </summary>
        /// <param name="transaction">Transaction</param>
        /// <param name="storedProcedureName">Query to Execute</param>
        /// <param name="parameterValues">Parameters to the querry</param>
        /// <returns>Paramentes modifed</returns>
        object ExecuteScalar(DbTransaction transaction, string storedProcedureName, params object[] parameterValues);

        /// <summary>
        /// Executes a querry.
        /// </summary>
        /// <param name="SelectQuery">Query to Execute</param>
        /// <returns>Paramentes modifed</returns>
        ReportList ExecuteSelect(string SelectQuery);

        /// <summary>
        /// Returns the fields that the given select query would return, for building reports.
        /// </summary>
        List<ReportField> GetSelectFields(string SelectQuery);

        /// <summary>
        /// Close The Datareader.
        /// </summary>
        /// <param name="dbOut">DB Reader</param>
        void Close(IDataReader dbOut);

        /// <summary>
        /// Returns if this database (the real one) is InDesignMode
        /// </summary>
        bool InDesignMode { get; }

        /// <summary>
        /// Creates and opens a connection
        /// </summary>
        /// <returns>The Connection</returns>
        DbConnection CreateConnection();

        /// <summary>
        /// Inicia o logger da DB
        /// </summary>
        /// <param name="nome">Nome do Log</param>
        void StartLogger(string nome);

        /// <summary>
        /// Inicia o logger da DB
        /// </summary>
        /// <param name="nome">Nome do Log</param>
        /// <param name="pasta">Nome da pasta</param>
        void StartLogger(string pasta, string nome);
    }
}

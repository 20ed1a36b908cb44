namespace QuabeLor.Data
{
    using System;
    using System.Data.Common;
    using QuabeLor.Types;

    /// <summary>
    /// Interface base dos componentes Database.
    /// </summary>
    public interface IDBBase
    {
        /// <summary>
        /// Dar o commit da transacção actual.
        /// </summary>
        void Commit();

        /// <summary>
        /// Provider error number that identifies a failed connection, so it can be told apart from
        /// other errors.
        /// </summary>
        int ConnectionFailedExeceptionNumber { get; }

        /// <summary>
        /// Obter a string de ligação.
        /// </summary>
        string ConnectionString { get; }

        /// <summary>
        /// Indica se a DB foi inicializada.
        /// </summary>
        bool Inited { get; }

        /// <summary>
        /// Indica se existe uma transação activa.
        /// </summary>
        bool IsInTransaction { get; }

        /// <summary>
        /// Retorna a transação da seção corrente.
        /// </summary>
        DbTransaction LocalTransaction { get; }

        /// <summary>
        /// Obter a database.
        /// </summary>
        IMioDatabase MioDatabase { get; }

        /// <summary>
        /// Obter o nome da componente DB.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Obter o nome do provider.
        /// </summary>
        string ProviderName { get; }

        /// <summary>
        /// Dar rollback ao estado-
        /// </summary>
        void Rollback();

        /// <summary>
        /// Inicial unha transactão.
        /// </summary>
        void StartTransaction();

        /// <summary>
        /// Test a connection.
        /// </summary>
        /// <returns>Se a ligação é válida</returns>
        bool TestDBConnection();

        /// <summary>
        /// Obter a versão da base de dados.
        /// </summary>
        IDBVersion Version { get; }

        /// <summary>
        /// Solicitar nova tentativa.
        /// </summary>
        /// <returns>Se deve tentar</returns>
        bool AskForRetry();

        /// <summary>
        /// Assinalar tentativa bem sucedida.
        /// </summary>
        void RaiseRetrySuccess();

        /// <summary>
        /// Efectuar o reset da transação e da ligação caso o mesmo esteja activo.
        /// </summary>
        void Reset();

        /// <summary>
        /// Returns the current date and time as given by the database.
        /// </summary>
        DateTime GetNow();

        /// <summary>
        /// Crear uma nova instância baseada no Type
        /// </summary>
        /// <param name="type">Tipo do Objeto (EntityBase)</param>
        /// <returns>A Instancia</returns>
        IDBEntityBase CreateInstance(Type type);

        /// <summary>
        /// Crear uma nova instância baseada no Type
        /// </summary>
        /// <param name="type">Tipo do Objeto (EntityListBase)</param>
        /// <returns>A Instancia</returns>
        IDBEntityListBase CreateListInstance(Type type);

        /// <summary>
        /// Crear uma nova instância baseada no Tipo da lista
        /// </summary>
        /// <param name="type">Tipo do Objeto (EntityListBase)</param>
        /// <returns>A Instancia</returns>
        IDBEntityListBase CreateListInstanceFromListType(Type type);

        /// <summary>
        /// Blocks until the current transaction is free.
        /// </summary>
        void WaitTransaction();
    }
}

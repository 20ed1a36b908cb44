namespace QuabeLor.Data
{
    using System.Data;

    /// <summary>
    /// Leitor de dados da base de dados (MioDataReader, MioRemotingDataReader).
    /// </summary>
    public interface IMioDataReader : IDataReader
    {
        /// <summary>
        /// Obter o valor booleano da coluna indicada pelo nome (null quando DBNull).
        /// </summary>
        bool? GetBoolean(string name);

        /// <summary>
        /// Obter todo o conteúdo binário da coluna.
        /// </summary>
        byte[] GetBytes(int i);
    }
}

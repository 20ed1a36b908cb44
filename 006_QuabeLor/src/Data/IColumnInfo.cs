namespace QuabeLor.Data
{
    using System;

    /// <summary>
    /// Informação de uma coluna.
    /// </summary>
    public interface IColumnInfo
    {
        /// <summary>
        /// Maximum length allowed for the column.
        /// </summary>
        int MaxLeght { get; }

        /// <summary>
        /// Column name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// .NET type of the column.
        /// </summary>
        Type Type { get; }
    }
}

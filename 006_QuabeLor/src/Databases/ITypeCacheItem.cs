namespace QuabeLor.Databases
{
    using System;
    using System.Data.Common;
    using System.Reflection;
    using System.Windows.Forms;
    using QuabeLor.Data;
    using reports = QuabeLor.Data.Reports;
    using System.Linq.Expressions;

    /// <summary>
    /// Cached metadata of one table type: query, properties, table name and database.
    /// </summary>
    public interface ITypeCacheItem
    {
        /// <summary>
        /// Query Que seleciona todas as linhas, por causa do join tenho as colunas da FK com Table.Column do indice Campo Ref.
        /// EditItem : Acrecentar esta Query com a PK e todas as "BusColumns", uma vez que estes dados podem ser necessarios
        /// para a "educação" da query de Edicao "EditItem"
        /// </summary>
        string DefaultQuery { get; }

        /// <summary>
        /// Propeties da tabela
        /// </summary>
        PropertyInfo[] Propeties { get; }

        /// <summary>
        /// Nome da Tabela na BD.
        /// </summary>
        string TableName { get; }

        /// <summary>
        /// Returns The Field Index by his name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        int GetFieldIndex(string name);

        /// <summary>
        /// Database this cached table belongs to.
        /// </summary>
        Database Database { get; }
    }
}

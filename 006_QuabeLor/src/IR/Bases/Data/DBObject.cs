namespace IR.Bases.Data
{
    /// <summary>
    /// Base dos objectos guardados por CDB (IRItemBase) e por CDBMysql (MyIRItemBase).
    /// </summary>
    public abstract class DBObject
    {
        /// <summary>
        /// Nome da tabela na base de dados.
        /// </summary>
        protected internal abstract string TableName { get; }
    }
}

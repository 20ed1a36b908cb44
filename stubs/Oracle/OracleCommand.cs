// Stand-in for Oracle's ODP.NET client (Oracle.DataAccess.Client), which no registry serves for .NET Framework here:
// only OracleCommand with the BindByName switch the code sets. No Oracle provider is registered on this machine, so
// no provider factory hands out this command and running a command fails as it would without the Oracle client.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public class OracleCommand : DbCommand
    {
        public bool BindByName { get; set; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }

        protected override DbParameterCollection DbParameterCollection
        {
            get { throw NoClient(); }
        }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
            throw NoClient();
        }

        protected override DbParameter CreateDbParameter()
        {
            throw NoClient();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            throw NoClient();
        }

        public override int ExecuteNonQuery()
        {
            throw NoClient();
        }

        public override object ExecuteScalar()
        {
            throw NoClient();
        }

        private static Exception NoClient()
        {
            return new NotSupportedException("Oracle.DataAccess.Client is not installed");
        }
    }
}

// Stand-in for Oracle.DataAccess.Client.OracleCommand (ODP.NET is not served): holds its text and parameters;
// it can't run, since its OracleConnection never opens.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();

        /// <summary>
        /// Binds parameters by name rather than by position.
        /// </summary>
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
            get { return parameters; }
        }

        public override void Cancel()
        {
        }

        public override int ExecuteNonQuery()
        {
            return Refuse<int>();
        }

        public override object ExecuteScalar()
        {
            return Refuse<object>();
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OracleParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Refuse<DbDataReader>();
        }

        /// <summary>
        /// Every Execute call throws. It raises InvalidOperationException when the connection is
        /// missing or not open, as ODP.NET does, and otherwise NotSupportedException, where ODP.NET
        /// would run the command.
        /// </summary>
        private T Refuse<T>()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The Oracle connection is not open.");
            }
            throw new NotSupportedException("No Oracle server is available here.");
        }
    }
}

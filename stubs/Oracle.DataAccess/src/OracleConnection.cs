// Stand-in for Oracle.DataAccess.Client.OracleConnection (ODP.NET is not served and no Oracle server runs here).
// It keeps its connection string and hands out Oracle commands; Open always refuses.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleConnection : DbConnection
    {
        private ConnectionState state = ConnectionState.Closed;

        public OracleConnection()
        {
        }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }

        public override string Database
        {
            get { return string.Empty; }
        }

        public override string DataSource
        {
            get { return new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? string.Empty }.TryGetValue("Data Source", out var source) ? (string)source : string.Empty; }
        }

        public override string ServerVersion
        {
            get { throw new InvalidOperationException("The connection is not open."); }
        }

        public override ConnectionState State
        {
            get { return state; }
        }

        public override void Open()
        {
            // Open always throws and leaves State Closed, so no command from this connection can
            // run, where ODP.NET would connect to the Data Source.
            throw new NotSupportedException(string.Format("No Oracle server is available here (Data Source '{0}'); the App Server runs on Firebird.", DataSource));
        }

        public override void Close()
        {
            state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new InvalidOperationException("The connection is not open.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new InvalidOperationException("The connection is not open.");
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OracleCommand { Connection = this };
        }
    }
}

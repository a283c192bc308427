// Stand-in for Oracle.DataAccess.Client.OracleClientFactory (ODP.NET is not served and no Oracle server runs here):
// the provider factory registered as "Oracle.DataAccess.Client" (060 TnsReader's App.config). Its data source
// enumerator knows no Oracle server and no TNS alias: it gives the columns ODP.NET gives, with no rows.
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();

        public override DbConnection CreateConnection()
        {
            return new OracleConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new OracleCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new OracleParameter();
        }

        public override bool CanCreateDataSourceEnumerator
        {
            get { return true; }
        }

        public override DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            return new OracleDataSourceEnumerator();
        }
    }

    public sealed class OracleDataSourceEnumerator : DbDataSourceEnumerator
    {
        public override DataTable GetDataSources()
        {
            var table = new DataTable("DataSources");
            foreach (var column in new[] { "InstanceName", "ServerName", "ServiceName", "Protocol", "Port" })
                table.Columns.Add(column, typeof(string));
            return table;
        }
    }
}

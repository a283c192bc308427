/*
 * Keeps the database settings and opens an EF Entities context over a connection whose provider is
 * chosen by dbType: Firebird, SQL Server or Oracle. Each call to CreateNewEntities builds a new
 * connection from the same stored settings.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using Melnotro.NetConfiguration.Classes;

namespace DXPAppServerRegistry.Models
{
    /// <summary>
    /// The database settings the manager is made with (LocalVault.ini's [Database]) and the EF context over them.
    /// </summary>
    public class DBConfig
    {
        private readonly string dbLocation;
        private readonly DatabaseType dbType;
        private readonly string dbName;
        private readonly string dbPath;
        private readonly string dbUserName;
        private readonly string dbPassword;

        public DBConfig(string dbLocation, DatabaseType dbType, string dbName, string dbPath, string dbUserName, string dbPassword)
        {
            this.dbLocation = dbLocation;
            this.dbType = dbType;
            this.dbName = dbName;
            this.dbPath = dbPath;
            this.dbUserName = dbUserName;
            this.dbPassword = dbPassword;
        }

        public Entities CreateNewEntities()
        {
            DbConnection connection;
            switch (dbType)
            {
                case DatabaseType.Firebird:
                    // dbLocation is "host" or "host:port".
                    int colon = dbLocation.LastIndexOf(':');
                    // For example, "dbhost:3050" gives DataSource "dbhost" and Port 3050, while
                    // "dbhost" (colon -1) keeps the whole string and sets no Port.
                    var builder = new FbConnectionStringBuilder
                    {
                        DataSource = colon < 0 ? dbLocation : dbLocation.Substring(0, colon),
                        Database = string.IsNullOrEmpty(dbPath) ? dbName : dbPath,
                        UserID = dbUserName,
                        Password = dbPassword,
                        Charset = "UTF8"
                    };
                    if (colon >= 0)
                        builder.Port = int.Parse(dbLocation.Substring(colon + 1));
                    connection = new FbConnection(builder.ConnectionString);
                    break;

                case DatabaseType.MsSql:
                    // SQL Server takes dbLocation whole, so an instance name or port stays in the
                    // data source as written.
                    connection = new SqlConnection(new SqlConnectionStringBuilder
                    {
                        DataSource = dbLocation,
                        InitialCatalog = dbName,
                        UserID = dbUserName,
                        Password = dbPassword
                    }.ConnectionString);
                    break;

                case DatabaseType.Oracle:
                    // The Oracle provider is looked up by invariant name at run time; GetFactory
                    // throws when that provider is not registered.
                    connection = DbProviderFactories.GetFactory("Oracle.DataAccess.Client").CreateConnection();
                    // Data Source is given as "location/name", for example host/service.
                    connection.ConnectionString = string.Format("Data Source={0}/{1};User Id={2};Password={3}", dbLocation, dbName, dbUserName, dbPassword);
                    break;

                default:
                    // Any other dbType stops here, before a context is made.
                    throw new Exception(String.Format("Unknown database type '{0}' in config file", dbType));
            }

            return new Entities(connection, true);
        }
    }
}

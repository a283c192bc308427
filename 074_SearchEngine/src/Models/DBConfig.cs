/*
 * Builds the connection string and Entity Framework context for the database that stores logged
 * search requests, choosing between Firebird and MySQL by dbType. The parameterless constructor
 * fills the settings from the shared server config. CreateNewEntities picks the provider factory,
 * sets the connection string from ConnectionString() and wraps the connection in an Entities
 * context that owns it.
 */
using System.Data.Common;
using System.Data.Entity;
using System;
using Melnotro.NetConfiguration.Classes;

namespace SearchEngine.Models
{
    public class DBConfig
    {
        private string dbLocation = "";
        private string dbPath = "";
        private string dbUserName = "";
        private string dbPassword = "";        

        private string dbType = "";
        private string dbName = "";

        /// <summary>
        /// Shared server config, read once per type and used by the parameterless constructor.
        /// </summary>
        static Melnotro.NetConfiguration.Classes.AppsServerConfig config = AppsServerConfigWrapper.Instance;

        public DBConfig(string dbLocation, string dbType, string dbName, string dbPath, string dbUserName, string dbPassword)
        {
            this.dbLocation = dbLocation;
            this.dbPath = dbPath;
            this.dbUserName = dbUserName;
            this.dbPassword = dbPassword;
            this.dbType = dbType;
            this.dbName = dbName;
        }

        /// <summary>
        /// Default configuration: engine, location, database file and credentials come from the
        /// server config; the MySQL database is "SearchService".
        /// </summary>
        public DBConfig()
        {
            dbLocation = config.DbLocation;
            dbUserName = config.DbUserName;
            dbPassword = config.DbPassword;
            dbType = config.DbType.ToString();
            dbPath = config.DbFilePath;
            dbName = "SearchService";
        }

        /// <summary>
        /// dbType is compared case-insensitively, and any other value throws. For Firebird,
        /// dbLocation is split at its last colon into host and port, so "host:3050" gives data
        /// source=host;Port=3050, and a value without a colon throws ArgumentOutOfRangeException.
        /// MySQL uses dbLocation whole, a fixed port 3306 and dbName instead of dbPath.
        /// </summary>
        public string ConnectionString()
        {
            switch (dbType.ToUpper())
            {
                case "FIREBIRD":
                    return "data source=" + dbLocation.Substring(0, dbLocation.LastIndexOf(":")) + ";Port=" + dbLocation.Substring(dbLocation.LastIndexOf(":") + 1) + ";initial catalog=" + dbPath + ";user id=" + dbUserName + ";password=" + dbPassword + ";character set=UTF8";

                case "MYSQL":
                    return "Server=" + dbLocation + "; port=3306; Uid=" + dbUserName + "; Pwd=" + dbPassword + "; Database=" + dbName;
                default:
                    throw new Exception(String.Format("Unknown database type '{0}' in config file", dbType));
            }          
        }

        /// <summary>
        /// Passing true for contextOwnsConnection ties the connection's lifetime to the context.
        /// Lazy loading and proxy creation are off, so SearchRequest entities stay plain objects.
        /// </summary>
        public Entities CreateNewEntities()
        {
            System.Data.Common.DbConnection connection = null;

            switch (dbType.ToUpper())
            {
                case "FIREBIRD":
                    // Provider factories are looked up by invariant name, so the matching ADO.NET
                    // provider must be registered with the application.
                    connection = DbProviderFactories.GetFactory("FirebirdSql.Data.FirebirdClient").CreateConnection();
                    break;

                case "MYSQL":
                    connection = DbProviderFactories.GetFactory("MySql.Data.MySqlClient").CreateConnection();
                    break;

                default:
                    throw new Exception(String.Format("Unknown database type '{0}' in config file", dbType));
            }

            connection.ConnectionString = ConnectionString();

            return new Entities(connection, true) { 
                Configuration = {
                    LazyLoadingEnabled = false, 
                    ProxyCreationEnabled = false
                } 
            };
        }
    }
}

/*
 * Supplies DataServiceBase with a context that matches the configured database type, either
 * Firebird or Oracle. Both use the connection string from AppsServerConfigWrapper. The class also
 * reports the database time from this machine's UTC clock. It returns an enabled profile for any
 * user id without a lookup.
 */
using Melnotro.NetConfiguration.Classes;
using FirebirdSql.Data.FirebirdClient;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using Oracle.DataAccess.Client;
using System;

namespace LicenseManager.DataService.TORBETOR
{
    public sealed class DataServiceTORBETOR : DataServiceBase
    {
        public override LicensesEntities CreateEntities()
        {
            var connectionString = AppsServerConfigWrapper.Instance.ConnectionString(true);

            switch (AppsServerConfigWrapper.Instance.DbType)
            {
                case DatabaseType.Firebird:
                    var firebirdConnection = new FbConnection(connectionString);
                    return new LicensesDBContextFirebird(firebirdConnection);
                case DatabaseType.Oracle:
                    var oracleConnection = new OracleConnection(connectionString);
                    // Only the Oracle context also receives the configured database user name.
                    return new LicensesDBContextOracle(oracleConnection, AppsServerConfigWrapper.Instance.DbUserName);
                default:
                    // Any other configured type makes every CreateEntities call throw, naming the
                    // bad value in the message.
                    throw new Exception($"Unknown database type '{AppsServerConfigWrapper.Instance.DbType}' in config file");
            }
        }

        public override DateTime GetDatabaseTime()
        {
            // Uses this machine's clock and does not query the server.
            return DateTime.UtcNow;
        }

        public override LIC_Profile RetrieveProfile(string userId)
        {
            // userId is ignored, so every caller gets the same profile with only ProfileEnabled
            // set.
            return new LIC_Profile
            {
                ProfileEnabled = true,
            };
        }
    }
}

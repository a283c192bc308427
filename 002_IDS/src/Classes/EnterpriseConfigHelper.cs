using System;
using System.Configuration;
using System.Data.Common;
using Melnotro.NetConfiguration.Classes;

namespace IDS.Classes
{
    public class EnterpriseConfigHelper : IConfigHelper
    {
        public DbConnection GetConnection()
        {
            return AppsServerConfigWrapper.Instance.CreateConnection(true);
        }

        /// <summary>
        /// appSettings "AllowOverrideSessionIdentity": a login from another machine replaces the user's session there.
        /// </summary>
        public bool AllowOverrideSessionIdentity()
        {
            bool allow;
            return bool.TryParse(ConfigurationManager.AppSettings["AllowOverrideSessionIdentity"], out allow) && allow;
        }
    }
}

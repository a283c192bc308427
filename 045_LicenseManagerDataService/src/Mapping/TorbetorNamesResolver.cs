/*
 * Resolves table names to their upper-case Torbetor database names, mostly with an LM_ prefix. The
 * schema depends on the configured database type, not on the name a mapping asks for.
 */
using System;
using System.Collections.Generic;
using Melnotro.NetConfiguration.Classes;
namespace LicenseManager.DataService.Mapping
{
    public class TorbetorNamesResolver : BaseNamesResolver
    {
        private static readonly IDictionary<string, string> tableNames = new Dictionary<string, string>()
        {
                { "LicenseStatistic", "LM_LICENSESTATISTIC" },
                { "vLeaseCertificateComplete", "LM_VLEASECERTIFICATECOMPLETE" },
                { "vLeaseCertificateGroups", "LM_VLEASECERTIFICATEGROUPS" },
                { "IDSUser", "IDS_USER" },
                { "IDSGroup", "LM_VGROUP" },
                { "vLeaseCertificateRealTime", "LM_VLEASECERTIFICATEREALTIME" },
                { "IDSGroupMembership", "IDS_GROUPMEMBERSHIP" },
                { "AssignmentLog", "LM_ASSIGNMENTLOG" },
                { "LicenseStatisticDay", "LM_LICENSESTATISTIC_DAY" }
        };

        protected override IDictionary<string, string> Tables
        {
            get { return tableNames; }
        }

        public override string GetSchemaName(string name = null)
        {
            // On Oracle, the schema is the configured database user name in upper case. Otherwise
            // it is null, so tables are mapped without a schema. Requests such as "IDS" are
            // ignored either way.
            return (AppsServerConfigWrapper.Instance.DbType == DatabaseType.Oracle) ? AppsServerConfigWrapper.Instance.DbUserName.ToUpper() : null;
        }
    }
}

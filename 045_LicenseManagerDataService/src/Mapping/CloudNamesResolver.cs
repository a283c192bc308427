/*
 * Maps logical table names to the physical names used by the cloud database. Several map to
 * themselves, and some are renamed, such as IDSUser to LeaseCertificateUsers.
 */
using System.Collections.Generic;
namespace LicenseManager.DataService.Mapping
{
    public class CloudNamesResolver : BaseNamesResolver
    {
        private static readonly IDictionary<string, string> tableNames = new Dictionary<string, string>()
        {
                { "LicenseStatistic", "LicenseStatistic" },
                { "vLeaseCertificateComplete", "vLeaseCertificateComplete" },
                { "vLeaseCertificateGroups", "LeaseCertificateGroups" },
                { "IDSUser", "LeaseCertificateUsers" },
                { "IDSGroup", "IDS_Group" },
                { "vLeaseCertificateRealTime", "vLeaseCertificateRealTime" },
                { "IDSGroupMembership", "IDS_GroupMembership" },
                { "AssignmentLog", "AssignmentLog" },
                { "LicenseStatisticDay", "LicenseStatisticDay" },
        };

        protected override IDictionary<string, string> Tables
        {
            get { return tableNames; }
        }

        public override string GetSchemaName(string name = null)
        {
            // When no name is passed, the schema is "Licenses". The IDS configs pass "IDS" and so
            // get that schema instead.
            return name ?? "Licenses";
        }
    }
}

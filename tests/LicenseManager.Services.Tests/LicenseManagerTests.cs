/*
 * Runs the license manager's two WCF services end to end through clients held by the shared
 * LicenseManagerFixture, always sending the system user's session as the request handle. The tests
 * read the data the fixture seeded: one license for its account, one group assignment of two
 * seats, one returned lease and one still active. Requests the services refuse must leave that
 * data unchanged, because later assertions such as Assert.Single and the lease counts depend on
 * it. Aggregation runs in the background, so the statistics test polls for its result. The
 * settings test puts the mode back in a finally block so the rest of the collection still sees it.
 */
using System;
using System.Linq;
using System.Threading;
using LicenseManager.Common.Reports;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.Crypto;
using LicenseManager.DataService;
using LicenseManager.ReportsEngine.Reports.RealTimeReport;
using LicenseManager.ReportsEngine.Reports.UsageHistory;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using Unity;
using Xunit;

namespace LicenseManager.Services.Tests
{
    /// <summary>
    /// The jobs of LicenseManagerService.svc and LicenseManagementService.svc, called through 009's clients as IDS, the
    /// License Manager UI (082, 072's reports) and the pinger (068, 032) call them.
    /// </summary>
    [Collection("LicenseManager")]
    public class LicenseManagerTests
    {
        /// <summary>
        /// One instance is created by xUnit for the whole "LicenseManager" collection and injected
        /// here, so every test reads and changes the same seeded data and sessions.
        /// </summary>
        private readonly LicenseManagerFixture lm;

        public LicenseManagerTests(LicenseManagerFixture lm)
        {
            this.lm = lm;
        }

        /// <summary>
        /// Read again on each use and sent as the Handle of every request below.
        /// </summary>
        private string Session => lm.SystemUser.SessionId;

        [Fact]
        public void SimpleLoginMakesTheUserInMultipleModeAndItsSessionValidates()
        {
            // The login name holds two parts separated by a colon, and the test expects the first
            // name to come from the part after the colon.
            var login = lm.Service.SimpleLogin(new LoginRequest { Username = "Doe:Jane", Password = "secret" }).LoginResult;

            Assert.True(login.Success, login.Message);
            Assert.Equal("Jane", login.FirstName);
            // A handle that was just issued must validate. A random GUID has a valid format but
            // must still be refused with a non-empty message, so validation checks issued
            // sessions, not only the shape of the handle.
            Assert.True(lm.Service.ValidateSession(new ValidateSessionRequest { Handle = login.SessionHandle }).SessionIsValid);
            var refused = lm.Service.ValidateSession(new ValidateSessionRequest { Handle = Guid.NewGuid().ToString() });
            Assert.False(refused.SessionIsValid);
            Assert.NotEmpty(refused.Message);
        }

        [Fact]
        public void TheCatalogueReadsTheReferenceRowsAndTheImportedPermissionSet()
        {
            // An empty Filter is expected to return the reference rows, including "Single Site".
            var scopes = lm.Service.GetLIC_LicenseGeographicScopes(new GetLIC_LicenseGeographicScopesRequest { Handle = Session, Filter = "" });
            Assert.Contains(scopes.WebResult.Records, s => s.GeographicScopeName == "Single Site");

            var kinds = lm.Management.GetLicenseTypes(new GetLicenseTypesRequest { Handle = Session }).LicenseTypes;
            // The names are sorted before the comparison, so the order the service returns them in
            // does not matter, but there must be exactly these three kinds.
            Assert.Equal(new[] { "On-Demand", "Private Server", "Standalone" }, kinds.Select(k => k.LicenseKindName).OrderBy(n => n));

            var sets = lm.Management.GetPermissionSets(new GetPermissionSetsRequest { Handle = Session }).PermissionSets;
            // Assert.Single fails unless exactly one permission set exists, and it returns that
            // set for the name check.
            Assert.Equal("Melnotro Vault Test", Assert.Single(sets).SetName);
        }

        [Fact]
        public void ALicenceFileIsRefusedAndNothingIsImported()
        {
            // Builds a lease in the text form of a licence file. ToString gives the text that is
            // sent as EncryptedLicenseLease.
            var lease = new LeasedLicenseTorbetor();
            lease.SetParameters("2002", "AC-2002", 1, "Test", 1, true, false, true, true, false, 5, true, true, null, null, null,
                "Commercial", "Other", LeasedLicense.VaultProductLineGuid, 1, "", "", Guid.NewGuid().ToString().ToUpper(), "", "", "", "", null);

            var import = lm.Management.ImportLicense(new ImportLicenseRequest { Handle = Session, EncryptedLicenseLease = lease.ToString() });

            // The import has to stop at verification: no license comes back, and the account's
            // license ids must still equal exactly the fixture's single license.
            Assert.Equal("Lease verification failed.", import.Message);
            Assert.Null(import.License);
            var licences = lm.Management.FindLicensesByAccountId(new FindLicensesByAccountRequest { Handle = Session, AccountId = LicenseManagerFixture.Account });
            Assert.Equal(new[] { LicenseManagerFixture.LicenseId }, licences.Licenses.Select(l => l.Id));
        }

        [Fact]
        public void ALeaseIsRefusedWhereNoLicenceIsAssignedAndTheSignatureCheckHoldsForTheAssignedOne()
        {
            // This product line has no assignment for the session's contact, so the lookup reports
            // Success false.
            var none = lm.Service.GetLIC_AvailableLicenses_ForContact(new GetLIC_AvailableLicenses_ForContactRequest { Handle = Session, ProductLineGuid = "09D0A56F-4AC4-4159-9D7F-CE64A7A29346" });
            Assert.False(none.LicenseAssignmentDetails.Success);

            // The request uses the fixture's real assignment id, and the lease is still refused
            // with a message, so the signature check also applies to an assigned licence.
            var lease = lm.Service.LeaseOnDemandLicense(new LeaseOnDemandLicenseRequest
            {
                Handle = Session, LicenseAssignmentGUID = lm.AssignmentId, ProductLineGuid = LeasedLicense.VaultProductLineGuid,
                Version = "1.0", NodeDetails = "MAC=00", LeaseKind = "Use", LeaseDuration = DateTime.UtcNow.AddHours(1)
            });
            Assert.Null(lease.LeasedLicense);
            Assert.NotEmpty(lease.Message);
        }

        [Fact]
        public void AssignmentsKeepToTheLicenceSeatsAndGroupsAndCountTheActiveLeases()
        {
            // Asks for more seats than the licence allows and is rejected with a message instead
            // of an exception.
            var tooMany = lm.Management.CreateOrUpdateLicenseGroupAssignment(new CreateOrUpdateLicenseGroupAssignmentRequest { Handle = Session, GroupLicenseAssignment = lm.Assignment(6) });
            Assert.Equal("Exceeded count of available seats.", tooMany.Message);
            // A random group id is rejected. Neither rejected request may leave a row, because the
            // Assert.Single below expects only the fixture's assignment.
            var noGroup = lm.Management.CreateOrUpdateLicenseGroupAssignment(new CreateOrUpdateLicenseGroupAssignmentRequest { Handle = Session, GroupLicenseAssignment = lm.Assignment(1, Guid.NewGuid().ToString()) });
            Assert.Equal("Wrong group Id.", noGroup.Message);

            var assignment = Assert.Single(lm.Management.GetAssignmentsByGroup(new GetAssignmentsByGroupRequest { Handle = Session, GroupId = LicenseManagerFixture.AllUsersGroup }).Assignments);
            Assert.Equal(lm.AssignmentId, assignment.Id);
            // The two seats come from the fixture's assignment. A LeasesCount of 1 means only the
            // lease that is still open is counted, not the returned one.
            Assert.Equal(2, assignment.MaxUserCount);
            Assert.Equal(1, assignment.LeasesCount);
            var licences = lm.Management.FindLicensesByAccountId(new FindLicensesByAccountRequest { Handle = Session, AccountId = LicenseManagerFixture.Account });
            // LicenseLeases maps a license id to its number of active leases.
            Assert.Equal(1, licences.LicenseLeases[LicenseManagerFixture.LicenseId]);
        }

        [Fact]
        public void TheAggregationTurnsTheReturnedLeaseIntoDailyStatisticsAndTheUsageHistoryReadsThem()
        {
            // Resolves the data service from the same Unity container the hosted services use, so
            // this reads the store they write to.
            var data = ServiceHostUnityContainer.Instance.Container.Resolve<IDataService>();
            LicenseStatisticDay day = null;
            // The daily statistic only appears after aggregation has run, so this tries up to 100
            // times and sleeps 300 ms in the increment clause after each miss, about 30 seconds in
            // all, before giving up with null.
            for (var i = 0; i < 100 && day == null; i++, Thread.Sleep(300))
            {
                day = data.GetLicenseStatisticDayByKey(lm.SystemUser.User.UserId, LicenseManagerFixture.AllUsersGroup, LicenseManagerFixture.LicenseId, LicenseManagerFixture.Yesterday);
            }
            Assert.NotNull(day);
            // The expected sum of 9000 and the 10:00 start must match the returned lease the
            // fixture wrote for yesterday.
            Assert.Equal(9000, day.SumUseTime);
            Assert.Equal(LicenseManagerFixture.Yesterday.AddHours(10), day.MinStartTime);

            // Reads those statistics again through the report for a single day, grouped by day,
            // page 1 of 10. The one row must carry the same sum as the statistic.
            var history = new UsageHistoryReport().GetUsageHistory(lm.Management, Session, new UsageHistoryReportParameters
            {
                LicenseGuids = LicenseManagerFixture.LicenseId, DateFrom = LicenseManagerFixture.Yesterday, DateTo = LicenseManagerFixture.Yesterday,
                GroupByDate = "Day", SortFields = "", SortOrder = "asc", PageIndex = 1, PageSize = 10
            });
            var row = Assert.Single(history.UsageHistory);
            Assert.Equal(9000, row.SumUseTime);
        }

        [Fact]
        public void TheRealTimeReportAndTheLeasesLogShowTheLeases()
        {
            // Only the lease that is still open counts, which gives one session held by one user.
            var realTime = new RealTimeReport().GetRealTimeUsage(lm.Management, Session, LicenseManagerFixture.LicenseId, true);
            Assert.Equal(1, realTime.RealTimeUsage.ActiveSessionsCount);
            Assert.Equal(1, realTime.RealTimeUsage.ActiveUsersCount);

            // Asks for rows 0 to 9 with NeedCount set, so Count is the total number of rows. The
            // action names are sorted so the order of events does not matter: two leases were
            // taken and one was returned.
            var log = lm.Management.GetTimeLog(new GetReportRequest
            {
                Handle = Session,
                ReportRequest = new AggregatedDataRequest { LicenseGuids = new[] { LicenseManagerFixture.LicenseId }, NeedCount = true, From = 0, To = 9 }
            });
            Assert.Equal(3, log.Count);
            Assert.Equal(new[] { "Leased", "Leased", "Returned" }, log.TimeLog.Select(t => t.ActionName).OrderBy(a => a));
        }

        [Fact]
        public void ThePingerStartsTheAggregationOnTheManagementService()
        {
            // The pinger's client is static, so pointing it at the management service here also
            // affects any later use in this process.
            LicenseManagerAggregation.LicenseManagerClient.ServiceUrl = AppsServerConfigWrapper.Instance.EVSLMServiceUrl;
            var done = new AutoResetEvent(false);

            // PingAggregator must have set the event by the time it returns, and WaitOne(0) checks
            // this without waiting. The direct StartAggregation call afterwards must also succeed.
            LicenseManagerAggregation.LicenseManagerClient.PingAggregator(done);

            Assert.True(done.WaitOne(0));
            lm.Management.StartAggregation();
        }

        [Fact]
        public void OnSettingsChangedReadsTheLicenceManagerModeAgain()
        {
            var settings = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServiceUrl, Session);
            try
            {
                // Switching to Single and making the service reread its settings must change the
                // authentication mode to "Standart". The finally block restores Multiple and
                // rereads, which the last assertion confirms as "Simple", so other tests in the
                // shared collection are not affected.
                settings.SetSetting(LicenseManagerConstants.LicenseManagerMode, LicenseServiceMode.Single.ToString());
                lm.Management.OnSettingsChanged();
                Assert.Equal("Standart", lm.Service.GetAuthenticationMode().AuthenticationMode);
            }
            finally
            {
                settings.SetSetting(LicenseManagerConstants.LicenseManagerMode, LicenseServiceMode.Multiple.ToString());
                lm.Management.OnSettingsChanged();
            }
            Assert.Equal("Simple", lm.Service.GetAuthenticationMode().AuthenticationMode);
        }
    }
}

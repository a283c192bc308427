/*
 * Builds real-time license usage reports by paging lease certificates from
 * ILicenseManagementService and folding each one into a per-license RealTimeAggregationData held
 * in aggregatedLicenseTimes. Both ProcessData overloads reset that list and take one UTC snapshot
 * in zeroDayTime. They then feed every certificate through ProcessLeaseCertificate, which keeps
 * the distinct users and groups, the per-day buckets and the running time sums. The single-license
 * overload can also send each certificate through ProcessUserGroupLeaseCertificate. That method
 * adds per user-and-group sub-aggregates and splits leases that started before the snapshot's date
 * across calendar days. The aggregates are finally copied into RTLicenseTime objects for the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.Common.Reports;
using LicenseManager.DataAggregator.AggregationData;
using LicenseManager.DataAggregator.Common;

namespace LicenseManager.ReportsEngine.Aggregator.RealTime
{
    /// <summary>
    /// An instance holds state that the helper methods share during one ProcessData run, and both
    /// fields are overwritten at the start of each run.
    /// </summary>
    public class LMRealTimeDataAggregator
    {

        /// <summary>
        /// Snapshot of the current UTC time taken at the start of each run. Every lease's return
        /// time is clipped to it, and it decides which user-group path a lease takes.
        /// </summary>
        private DateTime zeroDayTime;
        /// <summary>
        /// One entry per distinct LicenseGuid seen in the current run, found by a linear search in
        /// the helpers.
        /// </summary>
        private List<RealTimeAggregationData> aggregatedLicenseTimes;

        #region Aggregation Methods

        #region ProcessRealTimeData

        /// <summary>
        /// Process Lease Certificates Real Time Data
        /// </summary>
        /// <param name="licenseManagementService"></param>
        /// <param name="sessionId"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<RTLicenseTime> ProcessData(ILicenseManagementService licenseManagementService, string sessionId, RealTimeReportFilter filter)
        {
            zeroDayTime = DateTime.UtcNow;
            aggregatedLicenseTimes = new List<RealTimeAggregationData>();
            List<RTLicenseTime> resultLicenseTime = new List<RTLicenseTime>();
            GetLeaseCertificatesRealTimeResponce responce;

            // Offset of the next page. It grows by the number of certificates actually returned,
            // not by a fixed step.
            int iIndex = 0;
            do
            {
                // Comma-separated filter strings become arrays with empty entries dropped, and a
                // null string becomes an empty array. Desc is set only when SortOrder equals DESC
                // in any letter case. Each request asks for the window from iIndex to iIndex +
                // 1000.
                var request = new GetLeaseCertificatesRealTimeRequest
                                  {
                                      Handle = sessionId,
                                      LeaseCertificatesRealTimeRequest = new LeaseCertificatesRealTimeRequest
                                                                             {
                                                                                 Desc = filter.SortOrder != null && filter.SortOrder.ToUpper() == "DESC",
                                                                                 GroupGuids = filter.GroupGuids != null ? filter.GroupGuids.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries) : new String[]{},
                                                                                 LicenseGuids = filter.LicenseGuids != null ? filter.LicenseGuids.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries) : new String[]{},
                                                                                 IsExcludeLicenseGuids = filter.IsExcludeLicenseGuids,
                                                                                 LicenseTypeGuid = filter.LicenseTypeGuid,
                                                                                 OrderFields = filter.SortFields != null ? filter.SortFields.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries) : new String[]{},
                                                                                 OwnerAccountGuid = filter.OwnerAccountGuid,
                                                                                 UserGuids = filter.UserGuids != null ? filter.UserGuids.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries) : new String[]{},
                                                                                 From = iIndex,
                                                                                 To = iIndex + 1000
                                                                             }
                                  };
                responce = licenseManagementService.GetLeaseCertificatesRealTime(request);
                // Paging stops when the service returns nothing, a null list or an empty page. A
                // total that is an exact multiple of 1000 therefore ends here, on the request
                // after the last full page.
                if (responce == null || responce.LeaseCertificatesRealTime == null || !responce.LeaseCertificatesRealTime.Any()) break;
    
                var lstLeaseRealTime = responce.LeaseCertificatesRealTime.ToList();
                // Paging continues only while the last page held at least 1000 certificates and
                // the offset is a nonzero multiple of 1000. For pages of 1000, 1000 and 250, the
                // offset runs 1000, 2000, 2250 and the loop ends after the third request.
                iIndex += lstLeaseRealTime.Count;
                for (var i = 0; i <= lstLeaseRealTime.Count - 1; i++)
                {
                    var leaseCertificate = lstLeaseRealTime[i];
                    // Null user and group keys are replaced by empty strings, so the
                    // distinct-count and pair lookups in the helpers compare strings rather than
                    // nulls. As a result, all certificates without a user count as one user.
                    leaseCertificate.ContactGuid = leaseCertificate.ContactGuid ?? String.Empty;
                    leaseCertificate.GroupLicenseAssignmentGUID = leaseCertificate.GroupLicenseAssignmentGUID ?? String.Empty;
                    ProcessLeaseCertificate(leaseCertificate);
                }
            } while (responce.LeaseCertificatesRealTime.ToList().Count >= 1000 && iIndex != 0 && iIndex % 1000 == 0);

            // Each aggregate becomes one RTLicenseTime. The active counts are the sizes of the
            // distinct group list, the distinct user list and the lease list, and CountDays is the
            // number of distinct start dates.
            for (var i = 0; i <= aggregatedLicenseTimes.Count - 1; i++)
            {
                var aggLicTime = aggregatedLicenseTimes[i];
                var rtLicenseTime = new RTLicenseTime
                {
                    LicenseGUID = aggLicTime.LicenseGUID,
                    LicenseName = aggLicTime.LicenseName,
                    ProductName = aggLicTime.ProductName,
                    UserCount = aggLicTime.UserCount,
                    LicenseTypeGUID = aggLicTime.LicenseTypeGUID,
                    OwnerAccountGUID = aggLicTime.OwnerAccountGUID,
                    LicenseTypeName = aggLicTime.LicenseTypeName,
                    ProductLineGuid = aggLicTime.ProductLineGuid,
                    ActiveGroupsCount = aggLicTime.ActiveGroupGuids.Count,
                    ActiveUsersCount = aggLicTime.ActiveUserGuids.Count,
                    ActiveSessionsCount = aggLicTime.ActiveLeases.Count,
                    MinStartTime = aggLicTime.MinStartTime,
                    MaxReturnTime = aggLicTime.MaxReturnTime,
                    SumStartTime = aggLicTime.SumStartTime,
                    SumUseTime = aggLicTime.SumUseTime,
                    CountDays = aggLicTime.Days.Count,
                    SumCalendarUseTime = aggLicTime.SumCalendarUseTime
                };
                resultLicenseTime.Add(rtLicenseTime);
            }
            return resultLicenseTime;
        }

        /// <summary>
        /// Process Lease certificates real time data
        /// </summary>
        /// <param name="licenseManagementService"></param>
        /// <param name="sessionId"></param>
        /// <param name="licenseGuid"></param> 
        /// <returns></returns>
        public RTLicenseTime ProcessData(ILicenseManagementService licenseManagementService, string sessionId, string licenseGuid, bool includeUsersGroupsAggregation)
        {
            zeroDayTime = DateTime.UtcNow;
            aggregatedLicenseTimes = new List<RealTimeAggregationData>();

            // Fetches only the certificates for licenseGuid in a single request without setting
            // From or To, so no paging loop follows.
            var responce = licenseManagementService.GetLeaseCertificatesRealTime(new GetLeaseCertificatesRealTimeRequest
                {
                    Handle = sessionId,
                    LeaseCertificatesRealTimeRequest = new LeaseCertificatesRealTimeRequest()
                        {
                            LicenseGuids = new[] { licenseGuid },
                        }
                });

            // A null response, a null list or an empty list all yield an RTLicenseTime holding the
            // defaults from its constructor.
            if (responce == null) 
                return new RTLicenseTime();
            if (responce.LeaseCertificatesRealTime == null) 
                return new RTLicenseTime();
            if (responce.LeaseCertificatesRealTime.Count() == 0)
                return new RTLicenseTime();

            var lstLeaseRealTime = responce.LeaseCertificatesRealTime.ToList();

            for (var i = 0; i <= lstLeaseRealTime.Count - 1; i++)
            {
                var leaseCertificate = lstLeaseRealTime[i];
                leaseCertificate.ContactGuid = leaseCertificate.ContactGuid ?? String.Empty;
                leaseCertificate.GroupLicenseAssignmentGUID = leaseCertificate.GroupLicenseAssignmentGUID ?? String.Empty;
                ProcessLeaseCertificate(leaseCertificate);
                // The license-level pass runs first for each certificate, so
                // ProcessUserGroupLeaseCertificate normally finds the aggregate already created.
                if (includeUsersGroupsAggregation)
                    ProcessUserGroupLeaseCertificate(leaseCertificate);
            }

            if (aggregatedLicenseTimes.Count == 0) 
                return new RTLicenseTime();
            // Only the first aggregate is reported, the one created for the first certificate in
            // the response. LicenseTypeName and ProductLineGuid are not copied here and keep the
            // constructor's empty strings.
            var licenseTime = aggregatedLicenseTimes.FirstOrDefault();
            var rtLicenseTime = new RTLicenseTime
                {
                    LicenseGUID = licenseTime.LicenseGUID,
                    LicenseName = licenseTime.LicenseName,
                    ProductName = licenseTime.ProductName,
                    UserCount = licenseTime.UserCount,
                    LicenseTypeGUID = licenseTime.LicenseTypeGUID,
                    OwnerAccountGUID = licenseTime.OwnerAccountGUID,
                    ActiveGroupsCount = licenseTime.ActiveGroupGuids.Count(),
                    ActiveUsersCount = licenseTime.ActiveUserGuids.Count(),
                    ActiveSessionsCount = licenseTime.ActiveLeases.Count(),
                    MinStartTime = licenseTime.MinStartTime,
                    MaxReturnTime = licenseTime.MaxReturnTime,
                    SumStartTime = licenseTime.SumStartTime,
                    SumUseTime = licenseTime.SumUseTime,
                    CountDays = licenseTime.Days.Count,
                    SumCalendarUseTime = licenseTime.SumCalendarUseTime
                };

            // Copies each user-and-group sub-aggregate, and the list stays empty when
            // includeUsersGroupsAggregation is false. IdsUser takes its GUID from UserGUID, which
            // holds the lease's ContactGuid.
            for (var i = 0; i <= licenseTime.UsersGroupsAggregation.Count - 1; i++)
            {
                var userGroup = licenseTime.UsersGroupsAggregation[i];
                var rtUserGroupTime = new RTUserGroupLicenseTime
                    {
                        UserGUID = userGroup.UserGUID,
                        GroupGUID = userGroup.GroupGUID,
                        Date = userGroup.Date,
                        MinStartTime = userGroup.MinStartTime,
                        MaxReturnTime = userGroup.MaxReturnTime,
                        SumStartTime = userGroup.SumStartTime,
                        SumUseTime = userGroup.SumUseTime,
                        CountDays = userGroup.Days.Count,
                        SumCalendarUseTime = userGroup.SumCalendarUseTime,
                        ActiveSessionsCount = userGroup.ActiveSessions.Count,
                        IdsUser = new UserData { GUID = userGroup.UserGUID, Name = userGroup.IdsUser.Name },
                        IdsGroup = new GroupData { GUID = userGroup.IdsGroup.GUID, Name = userGroup.IdsGroup.Name },
                    };
                rtLicenseTime.UsersGroupsAggregation.Add(rtUserGroupTime);
            }

            return rtLicenseTime;
        }

        /// <summary>
        /// Folds one certificate into its license aggregate. The aggregate is created from the
        /// certificate's descriptive fields the first time its LicenseGuid appears, and later
        /// certificates of the same license do not change those fields.
        /// </summary>
        private void ProcessLeaseCertificate(LeaseCertificatesRealTime leaseCertificate)
        {
            var existingAggregatedLicense =
                aggregatedLicenseTimes.Find(lambdaLicenseTime => lambdaLicenseTime.LicenseGUID == leaseCertificate.LicenseGuid);

            if (existingAggregatedLicense == null)
            {
                existingAggregatedLicense = new RealTimeAggregationData
                {
                    LicenseGUID = leaseCertificate.LicenseGuid,
                    LicenseName = leaseCertificate.LicenseName,
                    ProductName = leaseCertificate.ProductName,
                    UserCount = leaseCertificate.UserCount,
                    LicenseTypeGUID = leaseCertificate.LicenseTypeGUID,
                    OwnerAccountGUID = leaseCertificate.OwnerAccountGUID,
                    LicenseTypeName = leaseCertificate.LicenseTypeName,
                    ProductLineGuid = leaseCertificate.ProductLineGuid,
                };
                aggregatedLicenseTimes.Add(existingAggregatedLicense);
            }
            // Every certificate counts as one active session, whereas groups and users below are
            // added only when they are not already listed.
            existingAggregatedLicense.ActiveLeases.Add(leaseCertificate);

            if (existingAggregatedLicense.ActiveGroupGuids.All(lambdaGuid => lambdaGuid != leaseCertificate.GroupLicenseAssignmentGUID))
                existingAggregatedLicense.ActiveGroupGuids.Add(leaseCertificate.GroupLicenseAssignmentGUID);

            if (existingAggregatedLicense.ActiveUserGuids.All(lambdaGuid => lambdaGuid != leaseCertificate.ContactGuid))
                existingAggregatedLicense.ActiveUserGuids.Add(leaseCertificate.ContactGuid);

            // The day bucket is keyed by the start date only, so a lease crossing midnight is
            // bucketed under the day it started. A new bucket made here is added to Days only at
            // the end of the method.
            var existingAggregationDay =
                existingAggregatedLicense.Days.Find(lambdaAggregationDay => lambdaAggregationDay.Date == leaseCertificate.StartTime.Date) ??
                    new LicenseTimeAggregationDay { Date = leaseCertificate.StartTime.Date };

            // A lease whose return time is not before the snapshot is measured up to the snapshot
            // instead. For example, a lease started at 09:00 and due back tomorrow, read at 14:00,
            // counts 18000 seconds. DateTime comparison ignores Kind, so only ticks are compared.
            var returnedTime = leaseCertificate.ReturnedTime < zeroDayTime ? new DateTime(leaseCertificate.ReturnedTime.Ticks) : new DateTime(zeroDayTime.Ticks);

            // The bucket is passed to the helper, and its returned TimeSpan goes into
            // SumCalendarUseTime, while SumUseTime adds the plain start-to-return span.
            var datediff = AggregatorHelper.ProcessTimeAggregationDay(leaseCertificate.StartTime, returnedTime, existingAggregationDay);

            existingAggregatedLicense.SumCalendarUseTime += datediff.TotalSeconds;
            existingAggregatedLicense.SumUseTime += (returnedTime - leaseCertificate.StartTime).TotalSeconds;
            // MinStartTime and MaxReturnTime keep the earlier start and the later clipped return
            // seen so far. SumStartTime adds each start as a Unix timestamp.
            existingAggregatedLicense.MinStartTime = (existingAggregatedLicense.MinStartTime > leaseCertificate.StartTime) ? leaseCertificate.StartTime :existingAggregatedLicense.MinStartTime;
            existingAggregatedLicense.MaxReturnTime = (existingAggregatedLicense.MaxReturnTime < returnedTime) ? returnedTime : existingAggregatedLicense.MaxReturnTime;
            existingAggregatedLicense.SumStartTime += UnixDateTime.DateTimeToUnixTimeStamp(leaseCertificate.StartTime);
            
            // Adds the bucket only when no day with this date exists yet, so a bucket found by the
            // lookup above is not added twice.
            if (existingAggregatedLicense.Days.All(lambdaDateTime => lambdaDateTime.Date != leaseCertificate.StartTime.Date))
                existingAggregatedLicense.Days.Add(existingAggregationDay);
        }

        /// <summary>
        /// Process Userg Group Lease Certificate Realt Time
        /// </summary>
        /// <param name="leaseCertificate"></param>
        private void ProcessUserGroupLeaseCertificate(LeaseCertificatesRealTime leaseCertificate)
        {
            // Finds or creates the license aggregate in the same way as ProcessLeaseCertificate,
            // so this method still works if it is called first.
            var existingAggregatedLicense =
                aggregatedLicenseTimes.Find(lambdaLicenseTime => lambdaLicenseTime.LicenseGUID == leaseCertificate.LicenseGuid);

            if (existingAggregatedLicense == null)
            {
                existingAggregatedLicense = new RealTimeAggregationData
                    {
                        LicenseGUID = leaseCertificate.LicenseGuid,
                        LicenseName = leaseCertificate.LicenseName,
                        ProductName = leaseCertificate.ProductName,
                        UserCount = leaseCertificate.UserCount,
                        LicenseTypeGUID = leaseCertificate.LicenseTypeGUID,
                        OwnerAccountGUID = leaseCertificate.OwnerAccountGUID,
                        LicenseTypeName = leaseCertificate.LicenseTypeName,
                        ProductLineGuid = leaseCertificate.ProductLineGuid,
                    };
                aggregatedLicenseTimes.Add(existingAggregatedLicense);
            }

            // A lease starting on the snapshot's calendar date goes to the single-day path, and
            // any other start goes to the path that splits the clipped interval by day. The date
            // parts are compared field by field.
            if (leaseCertificate.StartTime.Day == zeroDayTime.Day && leaseCertificate.StartTime.Month == zeroDayTime.Month && leaseCertificate.StartTime.Year == zeroDayTime.Year)
                ProcessSingleDayUserGroupLeaseCertificate(leaseCertificate, existingAggregatedLicense);
            else
                ProcessMultiDaysUserGroupLeaseCertificate(leaseCertificate, existingAggregatedLicense);
        }

        /// <summary>
        /// Keeps one sub-aggregate per pair of ContactGuid and GroupLicenseAssignmentGUID. A new
        /// one takes IdsGroup from GroupGuid and GroupName, which are separate from the assignment
        /// key used for matching.
        /// </summary>
        private void ProcessSingleDayUserGroupLeaseCertificate(LeaseCertificatesRealTime leaseCertificate, RealTimeAggregationData licenseTime)
        {
            var existingAggregatedLicense =
               licenseTime.UsersGroupsAggregation.Find(lambdaUserGroupTime => lambdaUserGroupTime.UserGUID == leaseCertificate.ContactGuid &&
                                                                                  lambdaUserGroupTime.GroupGUID == leaseCertificate.GroupLicenseAssignmentGUID);

            if (existingAggregatedLicense == null)
            {
                existingAggregatedLicense = new RealTimeUserGroupAggregationDataTorbetor
                {
                    UserGUID = leaseCertificate.ContactGuid,
                    GroupGUID = leaseCertificate.GroupLicenseAssignmentGUID,
                    IdsUser = new UserData { GUID = leaseCertificate.ContactGuid, Name = leaseCertificate.UserName },
                    IdsGroup = new GroupData { GUID = leaseCertificate.GroupGuid, Name = leaseCertificate.GroupName }
                };
                licenseTime.UsersGroupsAggregation.Add(existingAggregatedLicense);
            }
            existingAggregatedLicense.ActiveSessions.Add(leaseCertificate);

            var existingAggregationDay =
                existingAggregatedLicense.Days.Find(lambdaAggregationDay => lambdaAggregationDay.Date == leaseCertificate.StartTime.Date) ??
                    new LicenseTimeAggregationDay { Date = leaseCertificate.StartTime.Date };

            // The return time is clipped to the snapshot as in ProcessLeaseCertificate, and then
            // the same sums, minimum and maximum are updated for the pair.
            var returnedTime = leaseCertificate.ReturnedTime < zeroDayTime ? new DateTime(leaseCertificate.ReturnedTime.Ticks) : new DateTime(zeroDayTime.Ticks);

            var datediff = AggregatorHelper.ProcessTimeAggregationDay(leaseCertificate.StartTime, returnedTime, existingAggregationDay);

            existingAggregatedLicense.SumCalendarUseTime += datediff.TotalSeconds;
            existingAggregatedLicense.SumUseTime += (returnedTime - leaseCertificate.StartTime).TotalSeconds;
            existingAggregatedLicense.MinStartTime = (existingAggregatedLicense.MinStartTime > leaseCertificate.StartTime) ? leaseCertificate.StartTime : existingAggregatedLicense.MinStartTime;
            // Date follows the pair's earliest start and moves back whenever an earlier
            // certificate arrives.
            existingAggregatedLicense.Date = existingAggregatedLicense.MinStartTime.Date;
            existingAggregatedLicense.MaxReturnTime = (existingAggregatedLicense.MaxReturnTime < returnedTime) ? returnedTime : existingAggregatedLicense.MaxReturnTime;
            existingAggregatedLicense.SumStartTime += UnixDateTime.DateTimeToUnixTimeStamp(leaseCertificate.StartTime);

            if (existingAggregatedLicense.Days.All(lambdaDateTime => lambdaDateTime.Date != leaseCertificate.StartTime.Date))
                existingAggregatedLicense.Days.Add(existingAggregationDay);
        }

        /// <summary>
        /// Walks day by day from the lease's start date to its clipped return date and adds a
        /// separate slice for each day. SumUseTime, SumCalendarUseTime, SumStartTime and Days
        /// therefore get one contribution per calendar day the lease touches.
        /// </summary>
        private void ProcessMultiDaysUserGroupLeaseCertificate(LeaseCertificatesRealTime leaseCertificate, RealTimeAggregationData licenseTime)
        {
            var existingAggregatedLicense =
                licenseTime.UsersGroupsAggregation.Find(lambdaUserGroupTime => lambdaUserGroupTime.UserGUID == leaseCertificate.ContactGuid &&
                                                                                   lambdaUserGroupTime.GroupGUID == leaseCertificate.GroupLicenseAssignmentGUID);

            if (existingAggregatedLicense == null)
            {
                existingAggregatedLicense = new RealTimeUserGroupAggregationDataTorbetor
                {
                    UserGUID = leaseCertificate.ContactGuid,
                    GroupGUID = leaseCertificate.GroupLicenseAssignmentGUID,
                    IdsUser = new UserData { GUID = leaseCertificate.ContactGuid, Name = leaseCertificate.UserName },
                    IdsGroup = new GroupData { GUID = leaseCertificate.GroupGuid, Name = leaseCertificate.GroupName }
                };
                licenseTime.UsersGroupsAggregation.Add(existingAggregatedLicense);
            }
            existingAggregatedLicense.ActiveSessions.Add(leaseCertificate);

            // The snapshot clip is applied before the walk, so a lease that is still open ends its
            // last slice at the snapshot time.
            var returnedTime = leaseCertificate.ReturnedTime < zeroDayTime ? new DateTime(leaseCertificate.ReturnedTime.Ticks) : new DateTime(zeroDayTime.Ticks);

            existingAggregatedLicense.MinStartTime = (existingAggregatedLicense.MinStartTime > leaseCertificate.StartTime) ? leaseCertificate.StartTime : existingAggregatedLicense.MinStartTime;
            existingAggregatedLicense.Date = existingAggregatedLicense.MinStartTime.Date;
            existingAggregatedLicense.MaxReturnTime = (existingAggregatedLicense.MaxReturnTime < returnedTime) ? new DateTime(returnedTime.Ticks) : existingAggregatedLicense.MaxReturnTime;
  
            // AddDays keeps the start's time of day, so the cursor's date moves forward while its
            // time stays fixed, until the cursor is set to the return time on the last day.
            var loopDateTime = leaseCertificate.StartTime;
            while (true)
            {
                var existingAggregationDay =
                   existingAggregatedLicense.Days.Find(lambdaAggregationDay => lambdaAggregationDay.Date == loopDateTime.Date) ??
                       new LicenseTimeAggregationDay { Date = loopDateTime.Date };

                // The first slice adds the real start as a Unix timestamp, and every later slice
                // adds the timestamp of that day's UTC midnight.
                int unixTime = UnixDateTime.DateTimeToUnixTimeStamp(leaseCertificate.StartTime);
                if (loopDateTime != leaseCertificate.StartTime)
                    unixTime = UnixDateTime.DateTimeToUnixTimeStamp(new DateTime(loopDateTime.Year, loopDateTime.Month, loopDateTime.Day, 0, 0, 0, DateTimeKind.Utc));
                existingAggregatedLicense.SumStartTime += unixTime;

                // By default a slice spans the whole day, from 00:00:00 to 23:59:59. On the first
                // day it starts at the lease start, on the last day it ends at the clipped return,
                // and when both fall on one date the slice runs simply from start to return.
                var actualStartTime = new DateTime(loopDateTime.Year, loopDateTime.Month, loopDateTime.Day, 0, 0, 0);
                var actualReturnTime = new DateTime(loopDateTime.Year, loopDateTime.Month, loopDateTime.Day, 23, 59, 59);

                if (loopDateTime.Day == leaseCertificate.StartTime.Day && loopDateTime.Month == leaseCertificate.StartTime.Month && loopDateTime.Year == leaseCertificate.StartTime.Year)
                    actualStartTime = new DateTime(leaseCertificate.StartTime.Ticks);

                if (loopDateTime.Day == returnedTime.Day && loopDateTime.Month == returnedTime.Month && loopDateTime.Year == returnedTime.Year)
                    actualReturnTime = new DateTime(returnedTime.Ticks);

                // For a start on Monday at 22:00 and a clipped return on Wednesday at 03:00, the
                // slices are 7199, 86399 and 10800 seconds. That adds 104398 to SumUseTime and
                // puts three days into Days.
                var datediff = AggregatorHelper.ProcessTimeAggregationDay(actualStartTime, actualReturnTime, existingAggregationDay);

                existingAggregatedLicense.SumCalendarUseTime += datediff.TotalSeconds;
                existingAggregatedLicense.SumUseTime += (actualReturnTime - actualStartTime).TotalSeconds;
                
                if (existingAggregatedLicense.Days.All(lambdaDateTime => lambdaDateTime.Date != loopDateTime.Date))
                    existingAggregatedLicense.Days.Add(existingAggregationDay);

                // The walk ends once the cursor has reached the return date, after that day's
                // slice has been added.
                if (loopDateTime.Date >= returnedTime.Date)
                    break;

                loopDateTime = loopDateTime.AddDays(1);
                // When the cursor lands on the return date, it becomes the exact return time. That
                // time differs from StartTime, so the midnight timestamp is used for that slice.
                if (loopDateTime.Year == returnedTime.Year && loopDateTime.Month == returnedTime.Month && loopDateTime.Day == returnedTime.Day)
                    loopDateTime = new DateTime(returnedTime.Ticks);
            }
        }

        #endregion

        #endregion
    }
}

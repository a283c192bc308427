/*
 * Aggregates completed lease certificates into per-day license usage statistics on one background
 * worker thread. ProcessData creates a single shared instance under a lock and starts its worker
 * when none is running. The worker pulls batches of unprocessed certificates and splits each lease
 * across the calendar days it covers. For each license, user, group and day it sums the seconds
 * used and tracks the earliest start and latest return. It then saves new and existing rows
 * separately and marks the batch processed; once nothing is left it sleeps and polls again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Melnotro.NetConfiguration.Classes;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService;

namespace LicenseManager.DataAggregator
{
    public class LMDataAggregator
    {
        /// <summary>
        /// Maximum number of certificates fetched per batch.
        /// </summary>
        private const int RecordCount = 1000;
        /// <summary>
        /// Pause between polling passes in milliseconds, i.e. two minutes.
        /// </summary>
        private const int ThreadInterval = 120000;

        private static readonly object syncObj = new object();
        /// <summary>
        /// Assigned only inside the lock in ProcessData; volatile so the worker field reads see the
        /// published instance.
        /// </summary>
        private static volatile LMDataAggregator aggregator;

        private readonly IDataService dataService;

        private Thread mainThread; 

        /// <summary>
        /// Exists tells SaveAggregatedData whether the row was loaded from the data service or
        /// newly built, which decides which upsert list it goes into.
        /// </summary>
        private class AggregatorDataDay
        {
            public bool Exists { get; set; }
            public LicenseStatisticDay LicenseStatistic { get; set; }
        }


        /// <summary>
        /// Per-batch cache of day rows, used only by the worker thread and emptied after each save.
        /// </summary>
        List<AggregatorDataDay> aggregatorDataDayList;

        private LMDataAggregator(IDataService dataService)
        {
            this.dataService = dataService;
        }

        /// <summary>
        /// Only the first call's dataService is kept; later calls reuse that instance and only
        /// restart its worker if the thread has ended.
        /// </summary>
        public static void ProcessData(IDataService dataService)
        {
            lock (syncObj)
            {
                if (aggregator == null)
                {
                    aggregator = new LMDataAggregator(dataService);
                }

                // A worker that stopped after an exception is replaced by a new thread on the next
                // call.
                if (aggregator.mainThread == null || !aggregator.mainThread.IsAlive)
                    aggregator.Start();
            }
        }

        private void Start()
        {
            // Background thread, so it does not keep the process alive on shutdown.
            mainThread = new Thread(ProcessRawData) { IsBackground = true };
            mainThread.Start();
        }

        private void ProcessRawData()
        {
            try
            {
                aggregatorDataDayList = new List<AggregatorDataDay>();

                while (true)
                {
                    NLogHelper.Debug("Processing raw data.");
                    int processCount = 0;
                    while (true)
                    {
                        List<TLeaseCertificateComplete> leaseCertificateList =
                            dataService.GetLeaseCertificateCompleteUnprocessed(RecordCount).ToList();

                        // The inner loop keeps fetching until the service returns an empty batch.
                        if (!leaseCertificateList.Any())
                            break;

                        processCount += leaseCertificateList.Count();
                        leaseCertificateList.ForEach(ProcessLeaseCertificate);
                        NLogHelper.Debug("Processed " + processCount + " records.");
                        SaveAggregatedData(leaseCertificateList);
                        
                        // The next batch starts with an empty cache, so rows are looked up afresh
                        // through GetAggregatorDataDay.
                        aggregatorDataDayList.Clear();
                    }

                    NLogHelper.Debug("Finished procesing raw data.");
                    Thread.Sleep(ThreadInterval);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the worker loop; only the message is logged.
                NLogHelper.Error("Error in data aggregation : " + ex.Message);
            }
        }

        private void ProcessLeaseCertificate(TLeaseCertificateComplete leaseCertificate)
        {            
            // Leases returned before they started add nothing, though they are still marked
            // processed with their batch.
            if (leaseCertificate.StartTime > leaseCertificate.ReturnedTime)
                return;

            // A lease from 23:00 to 01:00 the next day is under one day long but has a different
            // Day, so it takes the multi-day path.
            if ((leaseCertificate.ReturnedTime - leaseCertificate.StartTime).Days > 0 ||
                leaseCertificate.ReturnedTime.Day != leaseCertificate.StartTime.Day)
            {
                ProcessMultiDayTimeAggregation(leaseCertificate);
                return;
            }
            
            ProcessSingleDayTimeAggregation(leaseCertificate, leaseCertificate.StartTime, leaseCertificate.ReturnedTime);
        }

        private void ProcessSingleDayTimeAggregation(TLeaseCertificateComplete leaseCertificate, DateTime startTime, DateTime endTime)
        {
            AggregatorDataDay dataDay = GetAggregatorDataDay(leaseCertificate, startTime.Date);
            LicenseStatisticDay licenseStatistic = dataDay.LicenseStatistic;

            licenseStatistic.SumUseTime += (endTime - startTime).TotalSeconds;
            if (startTime < licenseStatistic.MinStartTime)
                licenseStatistic.MinStartTime = startTime;
            if (endTime > licenseStatistic.MaxReturnTime)
                licenseStatistic.MaxReturnTime = endTime;
        }

        private void ProcessMultiDayTimeAggregation(TLeaseCertificateComplete leaseCertificate)
        {
            int sYear = leaseCertificate.StartTime.Year;
            int sMonth = leaseCertificate.StartTime.Month;
            int sDay = leaseCertificate.StartTime.Day;

            int eYear = leaseCertificate.ReturnedTime.Year;
            int eMonth = leaseCertificate.ReturnedTime.Month;
            int eDay = leaseCertificate.ReturnedTime.Day;

            DateTime beginDateTime = leaseCertificate.StartTime;
            // The first day closes at 23:59:59.999 UTC, so each full day contributes 86399.999
            // seconds rather than 86400.
            DateTime endDateTime = new DateTime(sYear, sMonth, sDay, 23, 59, 59, 999, DateTimeKind.Utc);

            ProcessSingleDayTimeAggregation(leaseCertificate, beginDateTime, endDateTime);

            // Example: start Jan 1 22:00, return Jan 4 03:00 gives dayDiff 3. The loop covers Jan
            // 2 and Jan 3 in full, Jan 1 is handled above from 22:00, and Jan 4 below up to 03:00.
            int dayDiff = (leaseCertificate.ReturnedTime.Date - leaseCertificate.StartTime.Date).Days;
            for (int i = 1; i < dayDiff; ++i)
            {
                beginDateTime = new DateTime(sYear, sMonth, sDay, 0, 0, 0, DateTimeKind.Utc).AddDays(i);
                endDateTime = new DateTime(beginDateTime.Year, beginDateTime.Month, beginDateTime.Day, 23, 59, 59, 999, DateTimeKind.Utc);
                ProcessSingleDayTimeAggregation(leaseCertificate, beginDateTime, endDateTime);
            }

            beginDateTime = new DateTime(eYear, eMonth, eDay, 0, 0, 0, DateTimeKind.Utc);
            endDateTime = leaseCertificate.ReturnedTime;
            ProcessSingleDayTimeAggregation(leaseCertificate, beginDateTime, endDateTime);
        }

        private AggregatorDataDay GetAggregatorDataDay(TLeaseCertificateComplete leaseCertificate, DateTime date)
        {           
            // Linear search of the batch cache by license, contact, group and date, so repeated
            // days within a batch hit the same row.
            AggregatorDataDay result = aggregatorDataDayList.Find(t => 
                t.LicenseStatistic.LicenseGuid == leaseCertificate.LicenseGuid &&
                t.LicenseStatistic.UserGuid == leaseCertificate.ContactGuid &&
                t.LicenseStatistic.GroupGuid == leaseCertificate.GroupGuid &&
                t.LicenseStatistic.RecordDate == date);

            if (result != null)
                return result;

            result = new AggregatorDataDay();
            // The argument order here is contact, group, license, then date.
            LicenseStatisticDay licenseStatistic = dataService.GetLicenseStatisticDayByKey(
                leaseCertificate.ContactGuid, leaseCertificate.GroupGuid, leaseCertificate.LicenseGuid, date);
            if (licenseStatistic == null)
            {
                result.Exists = false;
                // UserCount comes from whichever certificate first creates the row for that key
                // and day.
                licenseStatistic = new LicenseStatisticDay()
                {
                    LicenseGuid = leaseCertificate.LicenseGuid,
                    UserGuid = leaseCertificate.ContactGuid,
                    GroupGuid = leaseCertificate.GroupGuid,
                    UserCount = leaseCertificate.UserCount,
                    RecordDate = date
                };
            }
            else
            {
                result.Exists = true;
            }
            result.LicenseStatistic = licenseStatistic;
            aggregatorDataDayList.Add(result);
            return result;
        }     

        private void SaveAggregatedData(IEnumerable<TLeaseCertificateComplete> certificates)
        {
            NLogHelper.Debug("Saving aggregated data.");
            // First list holds rows to insert (not found in the service), second holds loaded rows
            // to update.
            dataService.UpsertLicenseStatistics(
                aggregatorDataDayList.Where(t => !t.Exists).Select(t => t.LicenseStatistic).ToList(),
                aggregatorDataDayList.Where(t => t.Exists).Select(t => t.LicenseStatistic).ToList());
            // Certificates are marked processed only after their statistics have been upserted.
            dataService.SetLeaseCertificatesProcessed(certificates);
            NLogHelper.Debug("Aggregated data saved.");
        }
    }
}

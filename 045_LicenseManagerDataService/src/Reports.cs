/*
 * Builds the licence usage reports: finished lease certificates, per-day statistics aggregated by
 * date part and dimension, leases in use now, and a log of lease events. The lease, real-time and
 * log reports compose LINQ queries over LicensesEntities and apply the request's id lists, owner
 * and date filters. When NeedCount is set they take the total count before paging, then order
 * through the reflection-built OrderBy and cut a page with MakePaging. The aggregated report
 * instead builds SQL text in MakeSqlForAggregatedData, whose placeholders must match by name the
 * DbParameters added alongside it. Results are materialized and mapped to contract types, with
 * first and last name joined into UserName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;
using System.Data.Common;

namespace LicenseManager.DataService
{
    /// <summary>
    /// Holds no state: each method works only on the entity context and request passed in, and
    /// reports the total row count through an out parameter that stays 0 unless NeedCount is true.
    /// </summary>
    public static class Reports
    {
        /// <summary>
        /// Qualifies columns in the IN clauses, joins and USERCOUNT sums;
        /// MakeSqlForAggregatedData's FROM uses its own local copy of the same name, so both must
        /// change together.
        /// </summary>
        private const string TableName = "LM_LICENSESTATISTIC_DAY";

        /// <summary>
        /// Returns finished leases joined to their user and group; count is the filtered total
        /// before paging, and a null request returns every row unpaged.
        /// </summary>
        public static IEnumerable<TLeaseCertificatesReport> RetrieveLeaseCertificatesReports(AggregatedDataRequest request, LicensesEntities entities, DateTime currentTime, out int count)
        {
            count = 0;
            // Only certificates already returned before currentTime enter this report; leases
            // still out are left to RetrieveLeaseCertificatesRealTime.
            IQueryable<LeaseCertificateComplete> leaseCertificates = entities.LeaseCertificatesComplete.Where(lcc => lcc.ReturnedTime < currentTime);
            // These are inner joins, so a certificate whose contact or group id has no matching
            // user or group row is dropped from the report.
            var retval =
                from lc in leaseCertificates
                join u in entities.LicenseUsers on lc.ContactGuid equals u.Id
                join g in entities.LicenseGroups on lc.GroupGuid equals g.Id
                select new
                {
                    lc.StartTime,
                    lc.ReturnedTime,
                    lc.LicenseGuid,
                    lc.LicenseName,
                    lc.OwnerAccountGuid,
                    UserGuid = u.Id,
                    u.FirstName,
                    u.LastName,
                    u.UserName,
                    GroupGuid = g.Id,
                    GroupName = g.Name,
                    lc.ProductName,
                    lc.AdVersion,
                    lc.ProductLineGuid
                };

            // Every filter below is skipped for a null request, and so are ordering and paging; an
            // empty or null id list also means no filter on that id.
            if (request != null)
            {
                if (request.LicenseGuids != null && request.LicenseGuids.Any())
                {
                    if(!request.IsExcludeLicenseGuids)
                        retval = retval.Where(w => request.LicenseGuids.Contains(w.LicenseGuid));
                    else
                        retval = retval.Where(w => !request.LicenseGuids.Contains(w.LicenseGuid));
                }

                if (request.GroupGuids != null && request.GroupGuids.Any())
                {
                    retval = request.IsExcludeGroupGuids ? retval.Where(w => !request.GroupGuids.Contains(w.GroupGuid)) : retval.Where(w => request.GroupGuids.Contains(w.GroupGuid));
                }

                if (request.UserGuids != null && request.UserGuids.Any())
                {
                    retval = request.IsExcludeUserGuids ? retval.Where(w => !request.UserGuids.Contains(w.UserGuid)) : retval.Where(w => request.UserGuids.Contains(w.UserGuid));
                }

                if (!String.IsNullOrEmpty(request.OwnerAccountGuid))
                {
                    retval = retval.Where(w => request.OwnerAccountGuid == w.OwnerAccountGuid);
                }
                
                // DateFrom is compared as given, while DateTo is widened to the end of its day so
                // the whole last day is included.
                if (request.DateFrom != null)
                {
                    retval = retval.Where(w => w.StartTime >= request.DateFrom);
                }

                if (request.DateTo != null)
                {
                    // Any DateTo time on a day becomes 23:59:59.999 of that day, so a lease
                    // starting at 18:30 on the DateTo day still matches.
                    var date = GetEndOfDay(request.DateTo.Value);
                    retval = retval.Where(w => w.StartTime <= date);
                }

                if(request.NeedCount != null && request.NeedCount.Value)
                {
                    // Counted after all filters but before ordering and paging, so it is the total
                    // a pager needs, not the size of this page.
                    count = retval.Count();
                }
                if(request.OrderFields != null && request.OrderFields.Any())
                {
                    // OrderFields must be property names of the anonymous projection above, such
                    // as StartTime or GroupName; UserName here is the user's login name, not the
                    // joined full name.
                    retval = OrderBy(retval, request.OrderFields, request.Desc);
                }
                // Paging comes after ordering so page boundaries follow the requested order.
                retval = MakePaging(retval, request.From, request.To);
            }

            var returnsFormErrorReports = new List<TLeaseCertificatesReport>();
            // Read once before the loop and used for every row of the matching product line.
            string adVersion = Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper.Instance.Products["Melnotro Vault"];
            // Enumerating the query here is what runs it against the database.
            foreach (var lc in retval)
            {
                // AdVersion is taken from the configuration value for rows of the one product line
                // id in the comparison; all other rows keep their stored AdVersion.
                var tLeaseCertificate = new TLeaseCertificatesReport()
                {
                    LicenseGuid = lc.LicenseGuid,
                    LicenseName = lc.LicenseName,
                    UserGuid = lc.UserGuid,
                    UserName = lc.FirstName + ' ' + lc.LastName,
                    GroupGuid = lc.GroupGuid,
                    GroupName = lc.GroupName,
                    StartTime = lc.StartTime,
                    ReturnedTime = lc.ReturnedTime,
                    ProductName = lc.ProductName,
                    AdVersion = lc.ProductLineGuid == "38AF0B7B-4126-4BC9-9680-2D2137B715CB" ? adVersion : lc.AdVersion
                };
                returnsFormErrorReports.Add(tLeaseCertificate);
            }

            return returnsFormErrorReports;
        }

        /// <summary>
        /// Runs the SQL built by MakeSqlForAggregatedData with matching parameters, pages the
        /// materialized rows in memory and derives Usage and AvgWorkTime per row.
        /// </summary>
        public static IEnumerable<AggregatedData> RetrieveAggregatedData(AggregatedDataRequest request, LicensesEntities entities, out int count)
        {
            count = 0;
            var parameters = new List<DbParameter>();
            if (request != null)
            {
                if (request.DateFrom != null)
                {
                    // The parameter name must equal the placeholder text after the symbol in
                    // MakeSqlForAggregatedData, here DateFrom; it is added only when that clause
                    // is written too.
                    parameters.Add(entities.CreateParam("DateFrom", request.DateFrom.Value));
                }
                if (request.DateTo != null)
                {
                    parameters.Add(entities.CreateParam("DateTo", request.DateTo.Value));
                }
                // These add parameters such as LICENSEGUID0, LICENSEGUID1 for each list, the same
                // names CteateInClause writes into the SQL for the same lists.
                CreateInParams(request.LicenseGuids, parameters, "LICENSEGUID", entities);
                CreateInParams(request.GroupGuids, parameters, "GROUPGUID", entities);
                CreateInParams(request.UserGuids, parameters, "USERGUID", entities);
            }
            // Read once: the Count below and the page both come from these rows (a second run of the query
            // would add its parameters to a second command).
            IEnumerable<UsageHistory> retval = entities.Database.SqlQuery<UsageHistory>(MakeSqlForAggregatedData(request, entities.ParamsSymbol), parameters.ToArray()).ToList();
            if (request != null)
            {
                if(request.NeedCount != null && request.NeedCount.Value)
                {
                    count = retval.Count();
                }
                // From and To are inclusive row indexes: From 20 and To 29 skip 20 rows and take
                // 10; paging needs both.
                if (request.From != null && request.To != null)
                {
                    retval = retval.Skip(request.From.Value).Take(request.To.Value - request.From.Value + 1);
                }
            }
            var reportAggregatedData = new List<AggregatedData>();
            var aggreagtedData = retval.ToList();

            foreach (var ah in aggreagtedData)
            {
                var data = new AggregatedData()
                {
                    Year = ah.Year,
                    Quarter = ah.Quarter,
                    Month = ah.Month,
                    Week = ah.Week,
                    Day = ah.Day,
                    MinStartTime = ah.MinStartTime,
                    MaxReturnTime = ah.MaxReturnTime,
                    SumUseTime = ah.SumUseTime,
                    CountDays = ah.CountDays,
                    LicenseName = ah.LicenseName,
                    UserName = ah.FirstName + ' ' + ah.LastName,
                    GroupName = ah.GroupName,
                    ProductName = ah.ProductName,
                };
                // Percentage of the day's seconds used across the users counted: SumUseTime 43200
                // with UserCount 1 gives 43200 / 86400 * 100 = 50; with UserCount 2 it gives 25.
                data.Usage = (int)Math.Round(((decimal)ah.SumUseTime) / (86400 * ah.UserCount) * 100);
                // Average use per counted row: SumUseTime 7200 over SumDays 2 gives 3600.
                data.AvgWorkTime = (int)Math.Round(data.SumUseTime / ah.SumDays);
                reportAggregatedData.Add(data);
            }
            return reportAggregatedData;
        }

        /// <summary>
        /// Adds one parameter per id, named fieldName plus its position in the list, so the names
        /// line up with CteateInClause for the same list; a null or empty list adds nothing.
        /// </summary>
        private static void CreateInParams(IEnumerable<string> guids, List<DbParameter> parameters, string fieldName, LicensesEntities entities)
        {
            if (guids == null || !guids.Any())
            {
                return;
            }
            foreach (var param in guids.Select((s, i) => entities.CreateParam(fieldName + i, s)))
            {
                parameters.Add(param);
            }
        }

        /// <summary>
        /// Builds the IN (or NOT IN) condition for one id list using numbered placeholders; returns
        /// an empty string for a null or empty list so callers can append it unconditionally.
        /// </summary>
        private static string CteateInClause(IEnumerable<string> guids, char paramsSymbol, string fieldName, bool exclude)
        {
            if (guids == null || !guids.Any())
            {
                return "";
            }
            // For two license ids with symbol ':' the result is " AND
            // LM_LICENSESTATISTIC_DAY.LICENSEGUID  IN (:LICENSEGUID0, :LICENSEGUID1)"; the leading
            // AND is trimmed later if no date clause precedes it.
            var retval = String.Format(" AND {0}.{1} {2} IN (", TableName, fieldName, exclude ? "NOT" : "");
            retval += String.Join(", ", guids.Select((s, i) => String.Format("{0}{1}", paramsSymbol, fieldName) + i));
            retval += ")";
            return retval;
        }

        /// <summary>
        /// Assembles SELECT, joins, WHERE and GROUP BY from the request, aggregating when
        /// dimensions or a coarser date part are asked for, and wraps the query for ORDER BY when
        /// order fields are given.
        /// </summary>
        private static string MakeSqlForAggregatedData(AggregatedDataRequest filter, char paramsSymbol)
        {
            const string tableName = "LM_LICENSESTATISTIC_DAY";

            // Non-empty GroupByColumns means aggregation keeps only the named dimensions
            // (GroupName, UserName, ProductName, LicenseName) and nulls the rest.
            var orderFields = filter.GroupByColumns.ToList();
            var groupDB = orderFields.Any();
            // Any date grouping other than Day folds several day rows together, so it forces
            // aggregation even without dimension columns.
            var groupYear = filter.GroupByDate != GroupByDateEnum.Day;

            var strJoinUsers = "";
            // YEAR is always selected and grouped; the switch below adds finer date parts.
            var strGroup = "GROUP BY \"YEAR\"";
            var strSelect = "SELECT \"YEAR\"";
            var strWhere = "";
            if (filter.DateFrom != null)
            {
                // WHERE is written only here, so a DateTo or IN clause without DateFrom starts
                // with " AND" and is repaired before the SQL is joined.
                strWhere = String.Format("WHERE RECORDDATE >= {0}DateFrom", paramsSymbol);
            }
            if (filter.DateTo != null)
            {
                strWhere += String.Format(" AND RECORDDATE <= {0}DateTo", paramsSymbol);
            }
            strWhere += CteateInClause(filter.LicenseGuids, paramsSymbol, "LICENSEGUID", filter.IsExcludeLicenseGuids);
            strWhere += CteateInClause(filter.GroupGuids, paramsSymbol, "GROUPGUID", filter.IsExcludeGroupGuids);
            strWhere += CteateInClause(filter.UserGuids, paramsSymbol, "USERGUID", filter.IsExcludeUserGuids);

            // Each date level groups by all coarser parts plus itself and selects NULL for the
            // finer parts, so every query returns the same column set for UsageHistory.
            switch (filter.GroupByDate)
            {
                case GroupByDateEnum.None:
                    strSelect +=  ", NULL AS \"QUARTER\", NULL AS \"MONTH\", NULL AS \"WEEK\", NULL AS \"DAY\"";
                    break;
                case GroupByDateEnum.Quarter:
                    strGroup += ", \"QUARTER\"";
                    strSelect += ", \"QUARTER\", NULL AS \"MONTH\", NULL AS \"WEEK\", NULL AS \"DAY\"";
                    break;
                case GroupByDateEnum.Month:
                    strGroup += ", \"QUARTER\", \"MONTH\"";
                    strSelect += ", \"QUARTER\", \"MONTH\", NULL AS \"WEEK\", NULL AS \"DAY\"";
                    break;
                case GroupByDateEnum.Week:
                    strGroup += ", \"QUARTER\", \"MONTH\", \"WEEK\"";
                    strSelect += ", \"QUARTER\", \"MONTH\", \"WEEK\", NULL AS \"DAY\"";
                    break;
                case GroupByDateEnum.Day:
                    strGroup += ", \"QUARTER\", \"MONTH\", \"WEEK\", \"DAY\"";
                    strSelect += ", \"QUARTER\", \"MONTH\", \"WEEK\", \"DAY\"";
                    break;
                default:
                    break;
            }

            // Aggregated rows sum use time and user counts; COUNTDAYS counts distinct dates while
            // SUMDAYS counts source rows, which feeds the AvgWorkTime division.
            if (groupDB || groupYear)
            {
                strSelect += ", SUM(SUMUSETIME) AS SUMUSETIME, MIN(MINSTARTTIME) AS MINSTARTTIME, MAX(MAXRETURNTIME) AS MAXRETURNTIME";
                strSelect += ",COUNT(DISTINCT RECORDDATE) AS COUNTDAYS, COUNT(*) AS SUMDAYS, SUM(LM_LICENSESTATISTIC_DAY.USERCOUNT) AS USERCOUNT";
            }
            else
            {
                // Without aggregation each day row stands alone, so the counts are fixed at 1 and
                // the per-row values pass through.
                strSelect += ", SUMUSETIME, MINSTARTTIME, MAXRETURNTIME, 1 AS COUNTDAYS, 1 AS SUMDAYS, LM_LICENSESTATISTIC_DAY.USERCOUNT";
            }

            // Without dimension grouping every dimension is joined and grouped; with it, only a
            // named dimension is, so unnamed ones aggregate across all values.
            if (!groupDB || orderFields.Contains("GroupName"))
            {
                strSelect += ", GROUPGUID, LM_VGROUP.NAME AS GROUPNAME";
                strJoinUsers = String.Format("JOIN LM_VGROUP ON {0}.GROUPGUID = LM_VGROUP.GUID ", TableName);
                strGroup += ", GROUPGUID, LM_VGROUP.NAME";
            }
            else
            {
                strSelect += ", NULL AS GROUPGUID, NULL AS GROUPNAME";
            }
            if (!groupDB || orderFields.Contains("UserName"))
            {
                strSelect += ", USERGUID, IDS_USER.USERNAME, IDS_USER.FIRSTNAME, IDS_USER.LASTNAME";
                strJoinUsers += String.Format("JOIN IDS_USER ON {0}.USERGUID = IDS_USER.GUID ", TableName);
                strGroup += ", USERGUID, IDS_USER.USERNAME, IDS_USER.FIRSTNAME, IDS_USER.LASTNAME";
            }
            else
            {
                strSelect += ", NULL AS USERGUID, NULL AS USERNAME, NULL AS FIRSTNAME, NULL AS LASTNAME";
            }

            // The license and permission-set joins serve both ProductName and LicenseName;
            // grouping by license alone adds the license columns, grouping by product alone sums
            // across licenses of a product.
            if (!groupDB || orderFields.Contains("ProductName") || orderFields.Contains("LicenseName"))
            {
                strJoinUsers += String.Format("JOIN LM_LICENSE ON LM_LICENSE.GUID = {0}.LICENSEGUID JOIN LM_PERMISSIONSET ON LM_LICENSE.PERMISSIONSETGUID = LM_PERMISSIONSET.GUID ", TableName);
                strSelect += ", LM_PERMISSIONSET.NAME AS PRODUCTNAME";
                strGroup += ", LM_PERMISSIONSET.GUID, LM_PERMISSIONSET.NAME";
                if (!groupDB || orderFields.Contains("LicenseName"))
                {
                    strSelect += ", LICENSEGUID, LM_LICENSE.ACTIVATIONCODE AS LICENSENAME";
                    strGroup += ", LICENSEGUID, LM_LICENSE.ACTIVATIONCODE";
                }
                else
                {
                    strSelect += ", NULL AS LICENSEGUID, NULL AS LICENSENAME";
                }
            }
            else
            {
                strSelect += ", NULL AS PRODUCTNAME, NULL AS LICENSEGUID, NULL AS LICENSENAME";
            }

            // Turns a leading " AND" into "WHERE", e.g. only DateTo set gives "WHERE  RECORDDATE
            // <= :DateTo".
            if (strWhere.StartsWith(" AND"))
            {
                strWhere = "WHERE " + strWhere.Substring(4);
            }

            // GROUP BY is appended only when aggregating; the day-level, no-dimension case returns
            // raw day rows.
            var sql = String.Format("{0} FROM {1} {2} {3} {4}", strSelect, tableName, strJoinUsers, strWhere, groupDB || groupYear ? strGroup : "");

            if (filter.OrderFields.Any())
            {
                // Wrapping lets ORDER BY use the select aliases such as SUMUSETIME and USERCOUNT.
                sql = "SELECT * FROM (" + sql + ")";
                sql += " ORDER BY ";
                foreach (var orderField in filter.OrderFields)
                {
                    switch (orderField)
                    {
                        // Usage and AvgWorkTime are computed after reading, so they sort by the
                        // same ratios in SQL; UserName sorts by first name followed by last name.
                        case "Usage":
                            sql += "SUMUSETIME/USERCOUNT"; break;
                        case "AvgWorkTime":
                            sql += "SUMUSETIME/SUMDAYS"; break;
                        case "UserName":
                            sql += "FIRSTNAME || LASTNAME"; break;
                        default:
                            // Other names are upper-cased and stripped to letters, digits and
                            // underscores, then quoted: "LicenseName" becomes "LICENSENAME",
                            // matching the alias above.
                            sql += "\"" + new string(orderField.ToUpper().Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray()) + "\""; break;
                    }
                    // One direction applies to every order field.
                    sql += filter.Desc ? " DESC," : " ASC,";
                }
                // Drops the trailing comma after the last field.
                sql = sql.Remove(sql.Length - 1);
            }

            return sql;
        }

        /// <summary>
        /// The leases in use now (LM_VLEASECERTIFICATEREALTIME: not returned, an open expiry read as
        /// the latest date) that have not expired, with their assignment, licence type, user and group
        /// names, filtered like the other reports and paged in StartTime order unless OrderFields name
        /// the order.
        /// </summary>
        public static IEnumerable<LeaseCertificatesRealTime> RetrieveLeaseCertificatesRealTime(LeaseCertificatesRealTimeRequest request, LicensesEntities entities, out int count)
        {
            count = 0;
            // Expiry is compared against UTC now, taken once so all rows use the same instant.
            var now = DateTime.UtcNow;
            // The join to LeaseCertificates is inner and supplies the assignment id; type, user
            // and group are left joins, so a lease missing any of them stays with null names.
            var retval =
                from rt in entities.LeaseCertificatesRealTimes
                join lc in entities.LeaseCertificates on rt.Id equals lc.Id
                join t in entities.LicenseTypes on rt.LicenseTypeGuid equals t.Id into types
                from t in types.DefaultIfEmpty()
                join u in entities.LicenseUsers on rt.ContactGuid equals u.Id into users
                from u in users.DefaultIfEmpty()
                join g in entities.LicenseGroups on rt.GroupGuid equals g.Id into groups
                from g in groups.DefaultIfEmpty()
                where rt.ExpiryTime > now
                select new
                {
                    rt.Id,
                    rt.LicenseGuid,
                    rt.SerialNumber,
                    rt.ContactGuid,
                    u.FirstName,
                    u.LastName,
                    rt.StartTime,
                    rt.ReturnedTime,
                    rt.ExpiryTime,
                    rt.LicenseName,
                    rt.ProductName,
                    rt.UserCount,
                    rt.LicenseTypeGuid,
                    rt.ProductLineGuid,
                    rt.OwnerAccountGuid,
                    rt.GroupGuid,
                    GroupName = g.Name,
                    lc.GroupLicenseAssignmentGUID,
                    LicenseTypeName = t.Name
                };

            if (request != null)
            {
                if (request.LicenseGuids != null && request.LicenseGuids.Any())
                {
                    retval = request.IsExcludeLicenseGuids ? retval.Where(w => !request.LicenseGuids.Contains(w.LicenseGuid)) : retval.Where(w => request.LicenseGuids.Contains(w.LicenseGuid));
                }
                // Group and user filters here keep only listed ids.
                if (request.GroupGuids != null && request.GroupGuids.Any())
                {
                    retval = retval.Where(w => request.GroupGuids.Contains(w.GroupGuid));
                }
                if (request.UserGuids != null && request.UserGuids.Any())
                {
                    retval = retval.Where(w => request.UserGuids.Contains(w.ContactGuid));
                }
                if (!String.IsNullOrEmpty(request.LicenseTypeGuid))
                {
                    retval = retval.Where(w => w.LicenseTypeGuid == request.LicenseTypeGuid);
                }
                if (!String.IsNullOrEmpty(request.OwnerAccountGuid))
                {
                    retval = retval.Where(w => w.OwnerAccountGuid == request.OwnerAccountGuid);
                }
                // Counted after filters and before ordering and paging, giving the total for the
                // pager.
                if (request.NeedCount != null && request.NeedCount.Value)
                {
                    count = retval.Count();
                }
                // Without OrderFields the rows are ordered by StartTime so pages are stable; a
                // null request gets no ordering or paging.
                retval = request.OrderFields != null && request.OrderFields.Any()
                    ? OrderBy(retval, request.OrderFields, request.Desc)
                    : retval.OrderBy(w => w.StartTime);
                retval = MakePaging(retval, request.From, request.To);
            }

            // The page is materialized first so UserName is built in memory.
            return retval.ToList().Select(lc => new LeaseCertificatesRealTime
            {
                Id = lc.Id,
                LicenseGuid = lc.LicenseGuid,
                SerialNumber = lc.SerialNumber,
                ContactGuid = lc.ContactGuid,
                UserName = lc.FirstName + ' ' + lc.LastName,
                StartTime = lc.StartTime,
                ReturnedTime = lc.ReturnedTime,
                ExpiryTime = lc.ExpiryTime,
                LicenseName = lc.LicenseName,
                ProductName = lc.ProductName,
                UserCount = lc.UserCount,
                LicenseTypeGUID = lc.LicenseTypeGuid,
                ProductLineGuid = lc.ProductLineGuid,
                OwnerAccountGUID = lc.OwnerAccountGuid,
                GroupGuid = lc.GroupGuid,
                GroupName = lc.GroupName,
                GroupLicenseAssignmentGUID = lc.GroupLicenseAssignmentGUID,
                LicenseTypeName = lc.LicenseTypeName
            }).ToList();
        }

        /// <summary>
        /// The leases log: each lease as "Leased" at its start and "Returned" once returned before
        /// currentTime, and each assignment log entry ("Rejected", "Almost Full") at its time, with
        /// licence, product, user and group names; filtered like the other reports, newest first
        /// unless OrderFields (TimeLog properties) name the order, then paged.
        /// </summary>
        public static IEnumerable<TimeLog> RetrieveTimeLog(AggregatedDataRequest request, LicensesEntities entities, DateTime currentTime, out int count)
        {
            count = 0;
            // Lease rows use the start time as the action time; user and group are left joins,
            // while the assignment and license view joins are inner.
            var leases =
                from lc in entities.LeaseCertificates
                join a in entities.LicensesGroupAssignment on lc.GroupLicenseAssignmentGUID equals a.Id
                join l in entities.LicensesView on lc.LicenseGUID equals l.Id
                join u in entities.LicenseUsers on lc.ContactGUID equals u.Id into users
                from u in users.DefaultIfEmpty()
                join g in entities.LicenseGroups on a.GroupId equals g.Id into groups
                from g in groups.DefaultIfEmpty()
                select new TimeLogRow
                {
                    LicenseGuid = lc.LicenseGUID, LicenseName = l.ActivationCode, ProductName = l.PermissionSetName,
                    OwnerAccountGuid = l.OwnerAccountGuid, UserGuid = lc.ContactGUID, FirstName = u.FirstName,
                    LastName = u.LastName, GroupGuid = a.GroupId, GroupName = g.Name,
                    ActionName = "Leased", ActionTime = lc.StartTime, ReturnedTime = lc.ReturnedTime
                };
            // Return rows reuse the lease query and keep only leases returned by currentTime,
            // taking the return time as the action time.
            var returns = leases.Where(w => w.ReturnedTime != null && w.ReturnedTime <= currentTime)
                .Select(w => new TimeLogRow
                {
                    LicenseGuid = w.LicenseGuid, LicenseName = w.LicenseName, ProductName = w.ProductName,
                    OwnerAccountGuid = w.OwnerAccountGuid, UserGuid = w.UserGuid, FirstName = w.FirstName,
                    LastName = w.LastName, GroupGuid = w.GroupGuid, GroupName = w.GroupName,
                    ActionName = "Returned", ActionTime = w.ReturnedTime.Value, ReturnedTime = w.ReturnedTime
                });
            // Assignment log rows carry the log entry's own action name and creator, with no
            // return time.
            var logged =
                from e in entities.AssignmentsLog
                join a in entities.LicensesGroupAssignment on e.GroupAssignmentId equals a.Id
                join l in entities.LicensesView on a.LicenseId equals l.Id
                join u in entities.LicenseUsers on e.CreatedBy equals u.Id into users
                from u in users.DefaultIfEmpty()
                join g in entities.LicenseGroups on a.GroupId equals g.Id into groups
                from g in groups.DefaultIfEmpty()
                select new TimeLogRow
                {
                    LicenseGuid = a.LicenseId, LicenseName = l.ActivationCode, ProductName = l.PermissionSetName,
                    OwnerAccountGuid = l.OwnerAccountGuid, UserGuid = e.CreatedBy, FirstName = u.FirstName,
                    LastName = u.LastName, GroupGuid = a.GroupId, GroupName = g.Name,
                    ActionName = e.ActionName, ActionTime = e.CreatedAt, ReturnedTime = null
                };

            // Each of the three queries is filtered and run separately, then merged in memory;
            // AsQueryable lets the same OrderBy and MakePaging work on the merged list.
            var retval = new[] { leases, returns, logged }
                .SelectMany(q => FilterTimeLog(q, request).ToList())
                .Select(r => new TimeLog
                {
                    ProductName = r.ProductName,
                    LicenseName = r.LicenseName,
                    UserName = r.FirstName + ' ' + r.LastName,
                    GroupName = r.GroupName,
                    ActionName = r.ActionName,
                    ActionTime = r.ActionTime
                }).AsQueryable();

            // With no request the whole log is returned newest first and count stays 0.
            if (request == null)
            {
                return retval.OrderByDescending(r => r.ActionTime).ToList();
            }
            if (request.NeedCount != null && request.NeedCount.Value)
            {
                count = retval.Count();
            }
            // Count is taken on the merged list before ordering and paging; OrderFields must name
            // TimeLog properties.
            retval = request.OrderFields != null && request.OrderFields.Any()
                ? OrderBy(retval, request.OrderFields, request.Desc)
                : retval.OrderByDescending(r => r.ActionTime);
            return MakePaging(retval, request.From, request.To).ToList();
        }

        /// <summary>
        /// Applies the request filters to one event query; dates are matched on ActionTime, so a
        /// lease can be in range for its return row but not its lease row.
        /// </summary>
        private static IQueryable<TimeLogRow> FilterTimeLog(IQueryable<TimeLogRow> rows, AggregatedDataRequest request)
        {
            if (request == null)
            {
                return rows;
            }
            if (request.LicenseGuids != null && request.LicenseGuids.Any())
            {
                rows = request.IsExcludeLicenseGuids ? rows.Where(w => !request.LicenseGuids.Contains(w.LicenseGuid)) : rows.Where(w => request.LicenseGuids.Contains(w.LicenseGuid));
            }
            if (request.GroupGuids != null && request.GroupGuids.Any())
            {
                rows = request.IsExcludeGroupGuids ? rows.Where(w => !request.GroupGuids.Contains(w.GroupGuid)) : rows.Where(w => request.GroupGuids.Contains(w.GroupGuid));
            }
            if (request.UserGuids != null && request.UserGuids.Any())
            {
                rows = request.IsExcludeUserGuids ? rows.Where(w => !request.UserGuids.Contains(w.UserGuid)) : rows.Where(w => request.UserGuids.Contains(w.UserGuid));
            }
            if (!String.IsNullOrEmpty(request.OwnerAccountGuid))
            {
                rows = rows.Where(w => w.OwnerAccountGuid == request.OwnerAccountGuid);
            }
            if (request.DateFrom != null)
            {
                rows = rows.Where(w => w.ActionTime >= request.DateFrom);
            }
            if (request.DateTo != null)
            {
                // As in the lease report, the end date covers its whole day.
                var date = GetEndOfDay(request.DateTo.Value);
                rows = rows.Where(w => w.ActionTime <= date);
            }
            return rows;
        }

        /// <summary>
        /// One event of the leases log as read from the database.
        /// </summary>
        private sealed class TimeLogRow
        {
            public string LicenseGuid { get; set; }
            public string LicenseName { get; set; }
            public string ProductName { get; set; }
            public string OwnerAccountGuid { get; set; }
            public string UserGuid { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string GroupGuid { get; set; }
            public string GroupName { get; set; }
            public string ActionName { get; set; }
            public DateTime ActionTime { get; set; }
            /// <summary>
            /// Set on lease rows only so the return rows can be derived from them.
            /// </summary>
            public DateTime? ReturnedTime { get; set; }
        }

        private static DateTime GetEndOfDay(DateTime date)
        {
            // Keeps the date part and sets the last millisecond of the day.
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 999);
        }

        /// <summary>
        /// Skips From rows and takes To - From + 1, treating both as inclusive indexes; if either
        /// is null the source is returned unpaged.
        /// </summary>
        private static IQueryable<T> MakePaging<T>(IQueryable<T> source, int? from, int? to)
        {
            if (from != null && to != null)
            {
                return source.Skip(from.Value).Take(to.Value - from.Value + 1);
            }
            return source;
        }

        /// <summary>
        /// Builds an ordering call per field by reflection, so any public property name of T can be
        /// used; a name that is not such a property makes the expression building fail.
        /// </summary>
        private static IQueryable<T> OrderBy<T>(IQueryable<T> source, IEnumerable<string> orderFields, bool desc)
        {
            for (int i = 0;; i++)
            {
                // The loop ends once every order field has been applied; a null list leaves the
                // source unordered.
                if (orderFields == null || orderFields.Count() <= i)
                    break;
                string property = orderFields.ElementAt(i);
                var type = typeof(T);
                var property2 = type.GetProperty(property);
                var parameter = System.Linq.Expressions.Expression.Parameter(type, "p");
                var propertyAccess = System.Linq.Expressions.Expression.MakeMemberAccess(parameter, property2);
                var orderByExp = System.Linq.Expressions.Expression.Lambda(propertyAccess, parameter);
                string orderingMethod;
                // The first field starts the ordering and later ones refine it, all in the same
                // direction.
                if (desc)
                {
                    orderingMethod = i > 0 ? "ThenByDescending" : "OrderByDescending";
                }
                else
                {
                    orderingMethod = i > 0 ? "ThenBy" : "OrderBy";
                }
                var resultExp = System.Linq.Expressions.Expression.Call(typeof(Queryable), orderingMethod, new Type[] { type, property2.PropertyType }, source.Expression, System.Linq.Expressions.Expression.Quote(orderByExp));
                // Builds the next query from the previous one so each ThenBy applies to the
                // ordered result.
                source = source.Provider.CreateQuery<T>(resultExp);
            }
            return source;
        }
    }
}

/*
 * Holds data-service entities that copy their fields onto contract records. Read-only entities
 * such as lease certificates, license groups and users fill a supplied contract object through
 * CopyToModel. AssignmentLog, LicenseStatisticPerDay and LicenseStatistic also read back through
 * CopyFromModel. AssignmentLog's implicit conversions build a fresh object and delegate to those
 * copy methods. When reading, LicenseStatisticPerDay derives its calendar breakdown from the
 * record date.
 */
using System;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;

namespace LicenseManager.DataService.Models
{
    /// <summary>
    /// Lease certificate row carrying license, group, contact and product details. Its
    /// LicenseTypeGuid and OwnerAccountGuid are written to the model's LicenseTypeGUID and
    /// OwnerAccountGUID.
    /// </summary>
    public sealed class LeaseCertificateRealTime : AluEntity, IReadableEntity<LeaseCertificatesRealTime>
    {
        public String LicenseGuid { get; set; }

        public int SerialNumber { get; set; }

        public String ContactGuid { get; set; }

        public String GroupGuid { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime ReturnedTime { get; set; }

        public DateTime ExpiryTime { get; set; }

        public String LicenseTypeGuid { get; set; }

        public String ProductLineGuid { get; set; }

        public String LicenseName { get; set; }

        public String ProductName { get; set; }

        public int UserCount { get; set; }

        public string OwnerAccountGuid { get; set; }

        /// <summary>
        /// Overwrites every listed field on the supplied model. A null model throws on the first
        /// assignment.
        /// </summary>
        public void CopyToModel(LeaseCertificatesRealTime model)
        {
            model.Id = this.Id;
            model.SerialNumber = this.SerialNumber;
            model.LicenseGuid = this.LicenseGuid;
            model.GroupGuid = this.GroupGuid;
            model.StartTime = this.StartTime;
            model.ReturnedTime = this.ReturnedTime;
            model.ExpiryTime = this.ExpiryTime;
            model.LicenseTypeGUID = this.LicenseTypeGuid;
            model.ProductLineGuid = this.ProductLineGuid;
            model.LicenseName = this.LicenseName;
            model.ProductName = this.ProductName;
            model.UserCount = this.UserCount;
            model.OwnerAccountGUID = this.OwnerAccountGuid;
            model.ContactGuid = this.ContactGuid;
         }
    }

    public sealed class LicenseGroup : AluEntity, IReadableEntity<TLicenseGroup>
    {
        public String Name { get; set; }

        public void CopyToModel(TLicenseGroup model)
        {
            model.Id = this.Id;
            model.Name = this.Name;
        }
    }

    /// <summary>
    /// Group-to-user link with an integer Active flag. It implements neither entity contract and
    /// has no copy methods.
    /// </summary>
    public sealed class IdsGroupMembership : AluEntity
    {
        public String GroupGuid { get; set; }

        public String UserGuid { get; set; }

        public int Active { get; set; }
    }

    /// <summary>
    /// Assignment audit record. Its Id and audit fields pass through the BaseEntity helpers, and
    /// the three action fields are copied alongside them.
    /// </summary>
    public class AssignmentLog : BaseEntity, IReadableEntity<LIC_AssignmentLog>, IWritableEntity<LIC_AssignmentLog>
    {
        public string ActionName { get; set; }
        public string GroupAssignmentId { get; set; }
        public string LicenseId { get; set; }

        /// <summary>
        /// The call resolves to the LIC_AssignmentLog overload below, so the action fields are read
        /// too. A null record throws, because that overload reads ActionName after the base copy
        /// returns early.
        /// </summary>
        public static implicit operator AssignmentLog(LIC_AssignmentLog assignmentLog)
        {
            var result = new AssignmentLog();
            result.CopyFromModel(assignmentLog);
            return result;
        }

        /// <summary>
        /// Builds a new contract record and fills it through CopyToModel. A null entity throws,
        /// because the method is invoked on it.
        /// </summary>
        public static implicit operator LIC_AssignmentLog(AssignmentLog assignmentLog)
        {
            var result = new LIC_AssignmentLog();
            assignmentLog.CopyToModel(result);
            return result;
        }

        /// <summary>
        /// Id and the audit fields come from the base copy, which is skipped when the record is not
        /// a PRT_DBObject. The three action fields are copied either way.
        /// </summary>
        public void CopyFromModel(LIC_AssignmentLog model)
        {
            base.CopyFromModel(model);
            ActionName = model.ActionName;
            GroupAssignmentId = model.GroupAssignmentId;
            LicenseId = model.LicenseId;
        }

        public void CopyToModel(LIC_AssignmentLog model)
        {
            base.CopyToModel(model);
            model.ActionName = ActionName;
            model.GroupAssignmentId = GroupAssignmentId;
            model.LicenseId = LicenseId;
        }
    }

    /// <summary>
    /// Daily usage statistic with no Id. It keeps its year, quarter, month, week and day beside
    /// RecordDate.
    /// </summary>
    public sealed class LicenseStatisticPerDay : IReadableEntity<LicenseStatisticDay>, IWritableEntity<LicenseStatisticDay>
    {
        public string LicenseGuid { get; set; }

        public string UserGuid { get; set; }

        public string GroupGuid { get; set; }

        public int Year { get; set; }

        public int Quarter { get; set; }

        public int Month { get; set; }

        public int Week { get; set; }

        public int Day { get; set; }

        public int UserCount { get; set; }

        public DateTime RecordDate { get; set; }

        public DateTime MinStartTime { get; set; }

        public DateTime MaxReturnTime { get; set; }

        public double SumUseTime { get; set; }

        /// <summary>
        /// The stored date parts are written as they are, without being recomputed from RecordDate.
        /// </summary>
        public void CopyToModel(LicenseStatisticDay model)
        {
            model.LicenseGuid = LicenseGuid;
            model.UserGuid = UserGuid;
            model.GroupGuid = GroupGuid;
            model.Year = Year;
            model.Quarter = Quarter;
            model.Month = Month;
            model.Week = Week;
            model.Day = Day;
            model.UserCount = UserCount;
            model.RecordDate = RecordDate;
            model.MinStartTime = MinStartTime;
            model.MaxReturnTime = MaxReturnTime;
            model.SumUseTime = SumUseTime;
        }

        /// <summary>
        /// Any date parts on the model are ignored here and derived from RecordDate using the
        /// current culture's calendar settings.
        /// </summary>
        public void CopyFromModel(LicenseStatisticDay model)
        {
            var recordDate = model.RecordDate;
            var dateTimeFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            var calendar = dateTimeFormat.Calendar;

            LicenseGuid = model.LicenseGuid;
            UserGuid = model.UserGuid;
            GroupGuid = model.GroupGuid;
            Year = recordDate.Year;
            // Integer division turns a month into a quarter. Month 1 gives 3/3 = 1, month 3 gives
            // 5/3 = 1, month 4 gives 6/3 = 2, and month 12 gives 14/3 = 4.
            Quarter = ((recordDate.Month + 2) / 3);
            Month = recordDate.Month;
            // The week depends on the culture's CalendarWeekRule and FirstDayOfWeek, so the same
            // date can get a different week number under another culture.
            Week = calendar.GetWeekOfYear(recordDate, dateTimeFormat.CalendarWeekRule, dateTimeFormat.FirstDayOfWeek);
            Day = recordDate.Day;
            UserCount = model.UserCount;
            RecordDate = model.RecordDate;
            MinStartTime = model.MinStartTime;
            MaxReturnTime = model.MaxReturnTime;
            SumUseTime = model.SumUseTime;
        }

    }

    public sealed class LicenseUser : AluEntity, IReadableEntity<TLicenseUser>
    {
        public String UserName { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String Name { get; set; }
        public String Timezone { get; set; }
        public String OrganisationGuid { get; set; }

        public void CopyToModel(TLicenseUser model)
        {
            model.Id = this.Id;
            // UserName is rebuilt from the first and last names joined by a space, and this
            // entity's own UserName is not used. If both names are null, the result is a single
            // space.
            model.UserName = FirstName + ' ' + LastName;
            model.FirstName = this.FirstName;
            model.LastName = this.LastName;
            model.Name = this.Name;
            model.Timezone = this.Timezone;
            model.OrganisationGuid = this.OrganisationGuid;
        }
    }

    public sealed class LeaseCertificateComplete : AluEntity, IReadableEntity<TLeaseCertificateComplete>
    {
        public String LicenseGuid { get; set; }

        public int UserCount { get; set; }

        public int SerialNumber { get; set; }

        public String ContactGuid { get; set; }

        public String GroupGuid { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime ReturnedTime { get; set; }

        public String LicenseName { get; set; }

        public String ProductName { get; set; }

        public String OwnerAccountGuid { get; set; }

        public String LicenseTypeGuid { get; set; }

        public String ProductLineGuid { get; set; }

        public Int32 Processed { get; set; }

        public String AdVersion { get; set; }

        public void CopyToModel(TLeaseCertificateComplete model)
        {
            model.Id = Id;
            model.GroupGuid = GroupGuid;
            model.LicenseGuid = LicenseGuid;
            // Processed is stored as an integer, and only the value 1 maps to true. Values such as
            // 0, 2 or -1 all become false.
            model.Processed = Processed == 1;
            model.ReturnedTime = ReturnedTime;
            model.SerialNumber = SerialNumber;
            model.StartTime = StartTime;
            model.ContactGuid = ContactGuid;
            model.LicenseName = LicenseName;
            model.ProductName = ProductName;
            model.OwnerAccountGuid = OwnerAccountGuid;
            model.LicenseTypeGuid = LicenseTypeGuid;
            model.AdVersion = AdVersion;
            model.UserCount = UserCount;
        }
    }

    /// <summary>
    /// Copies Id, Hrid, Name and OrganisationGuid onto the contract group.
    /// </summary>
    public sealed class LeaseCertificateGroup : AluEntity, IReadableEntity<TLeaseCertificateGroup>
    {
        public String Hrid { get; set; }

        public String Name { get; set; }

        public String OrganisationGuid { get; set; }
        public void CopyToModel(TLeaseCertificateGroup model)
        {
            model.Id = Id;
            model.Hrid = Hrid;
            model.Name = this.Name;
            model.OrganisationGuid = OrganisationGuid;
        }
    }

    /// <summary>
    /// Monthly usage aggregate with no Id, copied field for field in both directions. Unlike the
    /// daily form, Year, Quarter and Month are read as stored rather than derived.
    /// </summary>
    public sealed class LicenseStatistic : IReadableEntity<TLicenseStatistic>, IWritableEntity<TLicenseStatistic>
    {
        public String LicenseGuid { get; set; }

        public String UserGuid { get; set; }

        public String GroupGuid { get; set; }

        public int Year { get; set; }

        public int Quarter { get; set; }

        public int Month { get; set; }

        public DateTime MinStartTime { get; set; }

        public DateTime MaxReturnTime { get; set; }

        public double SumUseTime { get; set; }

        public int CountDays { get; set; }

        public int DaysMask { get; set; }

        public void CopyToModel(TLicenseStatistic model)
        {
            model.LicenseGuid = LicenseGuid;
            model.UserGuid = UserGuid;
            model.GroupGuid = GroupGuid;
            model.Year = Year;
            model.Quarter = Quarter;
            model.Month = Month;
            model.MinStartTime = MinStartTime;
            model.MaxReturnTime = MaxReturnTime;
            model.SumUseTime = SumUseTime;
            model.CountDays = CountDays;
            model.DaysMask = DaysMask;
        }

        public void CopyFromModel(TLicenseStatistic model)
        {
            LicenseGuid = model.LicenseGuid;
            UserGuid = model.UserGuid;
            GroupGuid = model.GroupGuid;
            Year = model.Year;
            Quarter = model.Quarter;
            Month = model.Month;
            MinStartTime = model.MinStartTime;
            MaxReturnTime = model.MaxReturnTime;
            SumUseTime = model.SumUseTime;
            CountDays = model.CountDays;
            DaysMask = model.DaysMask;
        }
    }
}

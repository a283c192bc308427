/*
 * Carries one row of aggregated license-usage results across the service boundary as a flat data
 * contract with no behaviour. Every property is a serialized member, and because none sets an
 * Order, the serializer writes them alphabetically by property name.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public sealed class AggregatedData
    {
        #region Properties

        [DataMember]
        public int Year { get; set; }

        /// <summary>
        /// Only Year is a plain int. Month, Quarter, Week and Day are nullable, so a row can leave
        /// any of them out, and a missing element deserializes to null rather than 0.
        /// </summary>
        [DataMember]
        public int? Month { get; set; }

        [DataMember]
        public int? Quarter { get; set; }

        [DataMember]
        public int? Week { get; set; }

        [DataMember]
        public int? Day { get; set; }

        /// <summary>
        /// MinStartTime and MaxReturnTime are non-nullable, so an absent element leaves
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime MinStartTime { get; set; }

        [DataMember]
        public DateTime MaxReturnTime { get; set; }

        [DataMember]
        public decimal SumUseTime { get; set; }

        [DataMember]
        public int CountDays { get; set; }

        [DataMember]
        public string LicenseName { get; set; }

        [DataMember]
        public int Usage { get; set; }

        [DataMember]
        public int AvgWorkTime { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        #endregion // end-of Properties
    }
}

/*
 * Result contract carrying an execution timestamp and a list of TEPM_Board records; both members
 * are required and are emitted even when they hold default values.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
    [DataContract]
    public sealed class TResult_GetEPM_Boards : PRT_Result
    {
        [DataMember(Name = "ExecutionDate", Order = 2, IsRequired = true, EmitDefaultValue = true)]
        public DateTime ExecutionDate { get; set; }
        [DataMember(Name = "Records", Order = 3, IsRequired = true, EmitDefaultValue = true)]
        public CynovioList<TEPM_Board> Records { get; set; }
    }
}

/*
 * Declares the serializable results that carry rows returned by the license queries. Each result
 * adds an execution time and a list of records to what PRT_Result supplies, and the last one also
 * adds paging fields. The messages in the next file carry these results.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace LicenseManager.Contracts.Data
{
    [DataContract]
    public class Result_GetLIC_GroupLicenseAssignments : PRT_Result
    {
        /// <summary>
        /// IsRequired makes reading fail if this element is missing, and EmitDefaultValue writes it
        /// even when it is DateTime.MinValue.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ExecutionDate", Order = 2)]
        public DateTime ExecutionDate { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Records", Order = 3)]
        public CynovioList<LIC_GroupLicenseAssignment> Records { get; set; }

        /// <summary>
        /// The empty list gives a result built in code a non-null Records. DataContractSerializer
        /// skips constructors when reading, so there Records comes from the message.
        /// </summary>
        public Result_GetLIC_GroupLicenseAssignments()
        {
            Records = new CynovioList<LIC_GroupLicenseAssignment>();
        }
    }

    [DataContract]
    public class Result_GetLIC_LicenseLeaseCertificates : PRT_Result
    {
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ExecutionDate", Order = 2)]
        public DateTime ExecutionDate { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Records", Order = 3)]
        public CynovioList<LIC_LicenseLeaseCertificate> Records { get; set; }

        public Result_GetLIC_LicenseLeaseCertificates()
        {
            Records = new CynovioList<LIC_LicenseLeaseCertificate>();
        }
    }

    /// <summary>
    /// Unlike the two results above, this contract names its own XML namespace, so its elements do
    /// not use one derived from the CLR namespace.
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public sealed class Result_GetLIC_LicensesExt : PRT_Result
    {
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ExecutionDate", Order = 2)]
        public DateTime ExecutionDate { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Records", Order = 3)]
        public CynovioList<LIC_LicenseExt> Records { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "StartOffset", Order = 4)]
        public int StartOffset { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "PageSize", Order = 5)]
        public int PageSize { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TotalCount", Order = 6)]
        public int TotalCount { get; set; }

        public Result_GetLIC_LicensesExt()
        {
            Records = new CynovioList<LIC_LicenseExt>();
        }
    }

}

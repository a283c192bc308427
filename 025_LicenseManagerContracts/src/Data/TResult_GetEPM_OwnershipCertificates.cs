/*
 * Returns ownership certificate records together with the time the query ran, on top of the
 * PRT_Result fields. Both members are required, and a null list is still written.
 */
namespace LicenseManager.Contracts.Data
{
  using System;
  using System.Runtime.Serialization;

  [DataContract]
  public sealed class TResult_GetEPM_OwnershipCertificates : PRT_Result
  {
    [DataMember(Name = "ExecutionDate", EmitDefaultValue = true, IsRequired = true, Order = 2)]
    public DateTime ExecutionDate { get; set; }

    [DataMember(Name = "Records", EmitDefaultValue = true, IsRequired = true, Order = 3)]
    public CynovioList<TEPM_OwnershipCertificate> Records { get; set; }
  }
}

/*
 * Defines the GetEPM_OwnershipCertificates request body with the same shape as the boards request:
 * an optional last-run time at Order 1 and a filter string at Order 2.
 */
namespace LicenseManager.Contracts
{
  using System;
  using System.ServiceModel;
  using LicenseManager.Contracts.Messages;

  [MessageContract(WrapperName = "GetEPM_OwnershipCertificates")]
  public sealed class GetEPM_OwnershipCertificatesRequest : SecurePortalMethodRequest
  {
    [MessageBodyMember(Name = "LastExecuted", Order = 1)]
    public DateTime? LastExecuted { get; set; }

    [MessageBodyMember(Name = "Filter", Order = 2)]
    public string Filter { get; set; }
  }
}

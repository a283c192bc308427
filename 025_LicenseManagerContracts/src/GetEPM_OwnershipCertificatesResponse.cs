/*
 * Wraps the ownership certificate result in the GetEPM_OwnershipCertificatesResponse element.
 * WebResult at Order 0 is written before the inherited Message part at Order 100.
 */
namespace LicenseManager.Contracts
{
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;
  using LicenseManager.Contracts.Messages;

  [MessageContract(WrapperName = "GetEPM_OwnershipCertificatesResponse")]
  public sealed class GetEPM_OwnershipCertificatesResponse : SecurePortalMethodResponse
  {
    [MessageBodyMember(Name = "WebResult", Order = 0)]
    public TResult_GetEPM_OwnershipCertificates WebResult { get; set; }
  }
}

/*
 * Request and response contracts for listing the active lease certificates of one license, which
 * the request identifies by a string id.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.Collections.Generic;
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "GetActiveLeasesForLicenseRequest")]
  public sealed class GetActiveLeasesForLicenseRequest : LicenseManagerMethodRequest
  {
    [MessageBodyMember(Name = "LicenseId")]
    public string LicenseId { get; set; }
  }

  [MessageContract(WrapperName = "GetActiveLeasesForLicenseResponse")]
  public sealed class GetActiveLeasesForLicenseResponse : LicenseManagerMethodResponse
  {
    /// <summary>
    /// No constructor sets LicenseLeases, so it stays null until the service assigns a list.
    /// </summary>
    [MessageBodyMember(Name = "LicenseLeases")]
    public IList<LIC_LicenseLeaseCertificate> LicenseLeases { get; set; }
  }
}

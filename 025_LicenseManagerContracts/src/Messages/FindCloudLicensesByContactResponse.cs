/*
 * Response contract returning the licenses found for a contact together with a string-to-string
 * map of activation status; with no constructor, both members stay null until the service assigns
 * them.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.Collections.Generic;
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "FindCloudLicensesByContactResponse")]
  public sealed class FindCloudLicensesByContactResponse : LicenseManagerMethodResponse
  {
    [MessageBodyMember(Name = "Licenses")]
    public IList<LIC_License> Licenses { get; set; }

    [MessageBodyMember(Name = "LicenseActivationStatus")]
    public Dictionary<string, string> LicenseActivationStatus { get; set; }
  }
}

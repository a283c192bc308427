/*
 * Sends a list of group license assignment records as the single Records body part, wrapped in an
 * AddLIC_GroupLicenseAssignments element with an explicit namespace.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "AddLIC_GroupLicenseAssignments")]
  public sealed class AddLIC_GroupLicenseAssignmentsRequest : LicenseManagerSimpleDbMethodRequest
  {
    [MessageBodyMember(Namespace = "http://tempuri.org/", Name = "Records", Order = 1)]
    public CynovioList<LIC_GroupLicenseAssignment> Records { get; set; }
  }
}

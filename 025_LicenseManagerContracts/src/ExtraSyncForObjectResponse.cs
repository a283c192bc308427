/*
 * Response message wrapped as ExtraSyncForObjectResponse that returns the integer Updated in its
 * body on top of the empty response base.
 */
using System.ServiceModel;
using System.Security;
using LicenseManager.Contracts.Messages;
using LicenseManager.Contracts.Data;

namespace LicenseManager.Contracts
{
  [MessageContract(WrapperName = "ExtraSyncForObjectResponse")]
  public sealed class ExtraSyncForObjectResponse : WebMethodResponse {
    [MessageBodyMember(Name = "Updated", Order = 0)]
    public int Updated { get; set; }
  }
}

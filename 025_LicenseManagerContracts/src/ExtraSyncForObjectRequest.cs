/*
 * Request message wrapped as ExtraSyncForObject that names an object and a string of identifiers;
 * the body Orders 0 and 2 only fix their relative order.
 */
using System.ServiceModel;
using System.Security;
using System.Xml.Serialization;
using LicenseManager.Contracts.Messages;

namespace LicenseManager.Contracts
{
  [MessageContract(WrapperName = "ExtraSyncForObject")]
  public sealed class ExtraSyncForObjectRequest : WebMethoRequest {
    [MessageBodyMember(Name = "ObjectName", Order = 0)]
    public string ObjectName { get; set; }
    [MessageBodyMember(Name = "GUIDs", Order = 2)]
    public string GUIDs { get; set; }
  }
}

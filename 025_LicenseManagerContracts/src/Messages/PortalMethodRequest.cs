/*
 * Layers the request bases: the API version travels in a message header, and the secure variant
 * adds a Handle as the first body member.
 */
using System.ServiceModel;

namespace LicenseManager.Contracts.Messages
{
  [MessageContract]
  public abstract class PortalMethodRequest: WebMethoRequest
  {
    //APIVersion
    [MessageHeader(Name = "APIVersion", Namespace = "http://tempuri.org/")]
    public string ApiVersion { get; set; }
  }

  [MessageContract]
  public abstract class SecurePortalMethodRequest: PortalMethodRequest
  {
    [MessageBodyMember(Name = "Handle", Namespace = "http://tempuri.org/", Order = 0)]
    public string Handle { get; set; }
  }
}

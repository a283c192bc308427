/*
 * Response contract returning the authentication mode as a string; it derives from
 * WebMethodResponse, not from the license manager response types.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;
  using System.Xml.Serialization;

  [MessageContract(WrapperName = "GetAuthenticationModeResponse")]
  public sealed class GetAuthenticationModeResponse : WebMethodResponse
  {
    [MessageBodyMember(Name = "AuthenticationMode")]
    public string AuthenticationMode { get; set; }
  }
}

/*
 * Adds a Message string to each derived response. Order 100 places it after response parts with
 * lower orders.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;

  [MessageContract]
  public abstract class PortalMethodResponse : WebMethodResponse
  {
    [MessageBodyMember(Namespace = "http://tempuri.org/", Name = "Message", Order = 100)]
    public string Message { get; set; }
  }
}

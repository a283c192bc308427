/*
 * Adds a Session object to responses. It carries no message attribute, so it is never written to
 * or read from the wire.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;
  using Melnotro.Sdk.DxpAppServer;

  [MessageContract]
  public abstract class SecurePortalMethodResponse : PortalMethodResponse
  {
    public IDSUser Session { get; set; }
  }
}

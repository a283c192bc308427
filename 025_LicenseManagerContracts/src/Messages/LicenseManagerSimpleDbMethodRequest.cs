/*
 * Abstract base for simple database requests that adds no message parts.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;

  [MessageContract]
  public abstract class LicenseManagerSimpleDbMethodRequest : SecurePortalMethodRequest
  {
  }
}

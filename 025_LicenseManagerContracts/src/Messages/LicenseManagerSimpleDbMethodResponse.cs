/*
 * Abstract base for simple database responses that adds no message parts.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;

  [MessageContract]
  public abstract class LicenseManagerSimpleDbMethodResponse : SecurePortalMethodResponse
  {
  }
}

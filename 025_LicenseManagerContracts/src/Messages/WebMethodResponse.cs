using System.ServiceModel;
using System.Security;

namespace LicenseManager.Contracts.Messages
{
  /// <summary>
  /// WebMethodResponse
  /// </summary>
  [MessageContract]
  public class WebMethodResponse
  {
  }
}

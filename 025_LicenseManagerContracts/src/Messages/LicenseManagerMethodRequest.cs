/*
 * Defines the base for license manager requests and one request that activates a standalone
 * license.
 */
using System;
using System.ServiceModel;

namespace LicenseManager.Contracts.Messages
{
  /// <summary>
  /// Adds no members; it only groups license manager requests under the base that carries the
  /// handle.
  /// </summary>
  [MessageContract]
  public abstract class LicenseManagerMethodRequest: SecurePortalMethodRequest
  {
  }

  /// <summary>
  /// Inherits the APIVersion header and the Handle body member at Order 0, so the body reads
  /// Handle, ProductLineGUID, LicenseGUID, Version, ActivatingSoftware and NodeDetails in that
  /// order.
  /// </summary>
  [MessageContract(WrapperName = "ActivateStandaloneLicense")]
  public sealed class ActivateStandaloneLicenseRequest : LicenseManagerMethodRequest
  {
    [MessageBodyMember(Namespace = "http://tempuri.org/", Name = "ProductLineGUID", Order = 1)]
    public string ProductLineGUID { get; set; }
    [MessageBodyMember(Namespace = "http://tempuri.org/", Name = "LicenseGUID", Order = 2)]
    public string LicenseGUID { get; set; }
    [MessageBodyMember(Namespace = "http://tempuri.org/", Name = "Version", Order = 3)]
    public string Version { get; set; }
    [MessageBodyMember(Namespace = "http://tempuri.org/", Name = "ActivatingSoftware", Order = 4)]
    public string ActivatingSoftware { get; set; }
    [MessageBodyMember(Namespace = "http://tempuri.org/", Name = "NodeDetails", Order = 5)]
    public string NodeDetails { get; set; }
  }
}

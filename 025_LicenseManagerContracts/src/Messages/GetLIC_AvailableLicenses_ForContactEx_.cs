/*
 * Request and response contracts for finding the licenses available to a contact within a product
 * line. An abstract base request carries the product line identifier, the plain request adds
 * nothing of its own, and the Ex request adds a feature filter with a higher Order than the
 * product line identifier. The Ex response allocates its details object in the constructor so it
 * is never null on a new instance.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract]
  public abstract class LicenseManagerProductLineRequest : LicenseManagerMethodRequest
  {
    /// <summary>
    /// The property is named ProductLineGuid but travels under the wire name ProductLineGUID.
    /// </summary>
    [MessageBodyMember(Name = "ProductLineGUID", Namespace = "http://tempuri.org/", Order = 1)]
    public string ProductLineGuid { get; set; }
  }
}

namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;

  [MessageContract(WrapperName = "GetLIC_AvailableLicenses_ForContact")]
  public class GetLIC_AvailableLicenses_ForContactRequest : LicenseManagerProductLineRequest
  {
  }
}

namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "GetLIC_AvailableLicenses_ForContactEx")]
  public sealed class GetLIC_AvailableLicenses_ForContactExRequest : GetLIC_AvailableLicenses_ForContactRequest
  {
    /// <summary>
    /// The property is serialized under the wire name FeatureFilter, not RequestedFeature.
    /// </summary>
    [MessageBodyMember(Name = "FeatureFilter", Order = 2)]
    public string RequestedFeature { get; set; }
  }

  [MessageContract(WrapperName = "GetLIC_AvailableLicenses_ForContactResponseEx")]
  public sealed class GetLIC_AvailableLicenses_ForContactExResponse : LicenseManagerMethodResponse
  {
    [MessageBodyMember(Name = "LicenseAssignmentExDetails", Order = 0)]
    public LIC_AvailableLicenseExDetails LicenseAssignmentExDetails { get; set; }

    public GetLIC_AvailableLicenses_ForContactExResponse()
    {
      this.LicenseAssignmentExDetails = new LIC_AvailableLicenseExDetails();
    }
  }
}

/*
 * Request and response contracts for finding private server licenses for one contact across
 * several product lines, given as a list of identifier strings.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "GetLIC_AvailablePrivateServerLicenses")]
  public sealed class GetLIC_AvailablePrivateServerLicensesRequest : LicenseManagerMethodRequest
  {
    [MessageBodyMember(Name = "ContactGUID", Order = 1)]
    public string ContactGUID { get; set; }
    /// <summary>
    /// Unlike the response's payload, this list is not allocated by a constructor, so it is null
    /// unless the caller sets it.
    /// </summary>
    [MessageBodyMember(Name = "ProductLineGUIDs", Order = 2)]
    public CynovioList<string> ProductLineGUIDs { get; set; }
  }

  [MessageContract(WrapperName = "GetLIC_AvailablePrivateServerLicensesResponse")]
  public sealed class GetLIC_AvailablePrivateServerLicensesResponse : LicenseManagerMethodResponse
  {
    [MessageBodyMember(Name = "LicenseDetails", Order = 0)]
    public LIC_LicenseDetails LicenseDetails { get; set; }

    /// <summary>
    /// Allocating the details here means a new response never carries a null LicenseDetails.
    /// </summary>
    public GetLIC_AvailablePrivateServerLicensesResponse()
    {
      this.LicenseDetails = new LIC_LicenseDetails();
    }
  }
}

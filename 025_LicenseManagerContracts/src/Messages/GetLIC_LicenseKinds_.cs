/*
 * Request and response contracts for reading license kinds with the same timestamp-and-filter
 * request shape as the other simple database queries; the response constructor creates an empty
 * result, so WebResult is never null on a new instance.
 */
namespace LicenseManager.Contracts.Messages
{
  using System;
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "GetLIC_LicenseKinds")]
  public sealed class GetLIC_LicenseKindsRequest : LicenseManagerSimpleDbMethodRequest
  {
    [MessageBodyMember(Name = "LastExecuted", Order = 1)]
    public DateTime LastExecuted { get; set; }
    [MessageBodyMember(Name = "Filter", Order = 2)]
    public string Filter { get; set; }
  }

  [MessageContract(WrapperName = "GetLIC_LicenseKindsResponse")]
  public sealed class GetLIC_LicenseKindsResponse : LicenseManagerSimpleDbMethodResponse
  {
    [MessageBodyMember(Name = "WebResult", Order = 1)]
    public Result_GetLIC_LicenseKinds WebResult { get; set; }

    public GetLIC_LicenseKindsResponse()
    {
      this.WebResult = new Result_GetLIC_LicenseKinds();
    }
  }
}

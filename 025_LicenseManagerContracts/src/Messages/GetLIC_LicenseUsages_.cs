/*
 * Request and response contracts for reading license usages; the request sends a last-executed
 * timestamp and then a filter string, and the response holds its result in WebResult.
 */
namespace LicenseManager.Contracts.Messages
{
  using System;
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "GetLIC_LicenseUsages")]
  public sealed class GetLIC_LicenseUsagesRequest : LicenseManagerSimpleDbMethodRequest
  {
    [MessageBodyMember(Name = "LastExecuted", Order = 1)]
    public DateTime LastExecuted { get; set; }
    [MessageBodyMember(Name = "Filter", Order = 2)]
    public string Filter { get; set; }
  }

  [MessageContract(WrapperName = "GetLIC_LicenseUsagesResponse")]
  public sealed class GetLIC_LicenseUsagesResponse : LicenseManagerSimpleDbMethodResponse
  {
    [MessageBodyMember(Name = "WebResult", Order = 1)]
    public Result_GetLIC_LicenseUsages WebResult { get; set; }

    /// <summary>
    /// Allocating the result here lets the service fill it without a null check.
    /// </summary>
    public GetLIC_LicenseUsagesResponse()
    {
      this.WebResult = new Result_GetLIC_LicenseUsages();
    }
  }
}

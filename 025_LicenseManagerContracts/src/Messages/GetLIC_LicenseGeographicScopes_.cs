/*
 * Request and response contracts for reading license geographic scopes, where the request passes a
 * last-executed timestamp and a filter string and the response wraps the result in WebResult.
 */
namespace LicenseManager.Contracts.Messages
{
  using System;
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "GetLIC_LicenseGeographicScopes")]
  public sealed class GetLIC_LicenseGeographicScopesRequest : LicenseManagerSimpleDbMethodRequest
  {
    /// <summary>
    /// LastExecuted is a non-nullable DateTime, so an unset value is sent as DateTime.MinValue.
    /// </summary>
    [MessageBodyMember(Name = "LastExecuted", Order = 1)]
    public DateTime LastExecuted { get; set; }
    [MessageBodyMember(Name = "Filter", Order = 2)]
    public string Filter { get; set; }
  }

  [MessageContract(WrapperName = "GetLIC_LicenseGeographicScopesResponse")]
  public sealed class GetLIC_LicenseGeographicScopesResponse : LicenseManagerSimpleDbMethodResponse
  {
    [MessageBodyMember(Name = "WebResult", Order = 1)]
    public Result_GetLIC_LicenseGeographicScopes WebResult { get; set; }

    public GetLIC_LicenseGeographicScopesResponse()
    {
      this.WebResult = new Result_GetLIC_LicenseGeographicScopes();
    }
  }
}

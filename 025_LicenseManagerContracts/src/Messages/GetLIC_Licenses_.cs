/*
 * Request and response contracts for reading licenses by last-executed timestamp, product
 * identifier, filter string and activation code, in that body order.
 */
namespace LicenseManager.Contracts.Messages
{
  using System;
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "GetLIC_Licenses")]
  public sealed class GetLIC_LicensesRequest : LicenseManagerSimpleDbMethodRequest
  {
    [MessageBodyMember(Name = "LastExecuted", Order = 1)]
    public DateTime LastExecuted { get; set; }
    /// <summary>
    /// ProductGUID, Filter and ActivationCode are plain strings with no defaults, so any left unset
    /// are null.
    /// </summary>
    [MessageBodyMember(Name = "ProductGUID", Order = 2)]
    public string ProductGUID { get; set; }
    [MessageBodyMember(Name = "Filter", Order = 3)]
    public string Filter { get; set; }
    [MessageBodyMember(Name = "ActivationCode", Order = 4)]
    public string ActivationCode { get; set; }
  }

  [MessageContract(WrapperName = "GetLIC_LicensesResponse")]
  public sealed class GetLIC_LicensesResponse : LicenseManagerSimpleDbMethodResponse
  {
    [MessageBodyMember(Name = "WebResult", Order = 1)]
    public Result_GetLIC_Licenses WebResult { get; set; }

    /// <summary>
    /// The constructor creates an empty result, so a new response never carries a null WebResult.
    /// </summary>
    public GetLIC_LicensesResponse()
    {
      this.WebResult = new Result_GetLIC_Licenses();
    }
  }
}

/*
 * Request and response contracts for reading product lines by last-executed timestamp and filter
 * string.
 */
namespace LicenseManager.Contracts.Messages
{
  using System;
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "GetLIC_ProductLines")]
  public sealed class GetLIC_ProductLinesRequest : LicenseManagerSimpleDbMethodRequest
  {
    [MessageBodyMember(Name = "LastExecuted", Order = 1)]
    public DateTime LastExecuted { get; set; }
    [MessageBodyMember(Name = "Filter", Order = 2)]
    public string Filter { get; set; }
  }

  [MessageContract(WrapperName = "GetLIC_ProductLinesResponse")]
  public sealed class GetLIC_ProductLinesResponse : LicenseManagerSimpleDbMethodResponse
  {
    /// <summary>
    /// WebResult has Order 0 here, where the sibling query responses use 1.
    /// </summary>
    [MessageBodyMember(Name = "WebResult", Order = 0)]
    public Result_GetLIC_ProductLines WebResult { get; set; }

    /// <summary>
    /// The constructor allocates an empty result so WebResult starts non-null.
    /// </summary>
    public GetLIC_ProductLinesResponse()
    {
      this.WebResult = new Result_GetLIC_ProductLines();
    }
  }
}

/*
 * Request and response contracts for an extended license query filtered by product identifiers,
 * publisher, start-date range and autoname, with paging by offset and optional count.
 */
namespace LicenseManager.Contracts.Messages
{
  using System;
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "GetLIC_LicensesExt")]
  public sealed class GetLIC_LicensesExtRequest : LicenseManagerSimpleDbMethodRequest
  {
    [MessageBodyMember(Name = "LastExecuted", Order = 1)]
    public DateTime LastExecuted { get; set; }
    [MessageBodyMember(Name = "ProductGUIDs", Order = 2)]
    public CynovioList<string> ProductGUIDs { get; set; }
    [MessageBodyMember(Name = "PublisherGUID", Order = 3)]
    public string PublisherGUID { get; set; }
    [MessageBodyMember(Name = "LicenseStartDateBegin", Order = 4)]
    public DateTime? LicenseStartDateBegin { get; set; }
    [MessageBodyMember(Name = "LicenseStartDateEnd", Order = 5)]
    public DateTime? LicenseStartDateEnd { get; set; }
    [MessageBodyMember(Name = "LicenseAutoname", Order = 6)]
    public string LicenseAutoname { get; set; }
    /// <summary>
    /// StartOffset defaults to 0, while Count is nullable, so an unset count is sent as null, not
    /// 0.
    /// </summary>
    [MessageBodyMember(Name = "StartOffset", Order = 7)]
    public int StartOffset { get; set; }
    [MessageBodyMember(Name = "Count", Order = 8)]
    public int? Count { get; set; }
  }

  [MessageContract(WrapperName = "GetLIC_LicensesExtResponse")]
  public sealed class GetLIC_LicensesExtResponse : LicenseManagerSimpleDbMethodResponse
  {
    /// <summary>
    /// This response has no constructor, so WebResult is null until assigned.
    /// </summary>
    [MessageBodyMember(Name = "WebResult", Order = 1)]
    public Result_GetLIC_LicensesExt WebResult { get; set; }
  }
}

/*
 * Request and response contracts for creating one license; the request names the campaign,
 * product, user and organisation by string identifiers and adds a seat count and a validity
 * window, and the response returns the created license.
 */
namespace LicenseManager.Contracts.Messages
{
  using System;
  using System.ServiceModel;
  using System.Xml.Serialization;

  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "CreateLicense")]
  public sealed class CreateLicenseRequest : LicenseManagerMethodRequest
  {
    [MessageBodyMember(Name = "CampaignCode", Order = 1)]
    public string CampaignCode { get; set; }
    [MessageBodyMember(Name = "ProductGUID", Order = 2)]
    public string ProductGUID { get; set; }
    [MessageBodyMember(Name = "UserGUID", Order = 3)]
    public string UserGUID { get; set; }
    [MessageBodyMember(Name = "OrganisationGUID", Order = 4)]
    public string OrganisationGUID { get; set; }
    [MessageBodyMember(Name = "UserCount", Order = 5)]
    public int UserCount { get; set; }
    /// <summary>
    /// StartDate is nullable and can be left unset, while EndDate is not: an unset EndDate is still
    /// sent as DateTime.MinValue, and an unset UserCount as 0.
    /// </summary>
    [MessageBodyMember(Name = "StartDate", Order = 6)]
    public DateTime? StartDate { get; set; }
    [MessageBodyMember(Name = "EndDate", Order = 7)]
    public DateTime EndDate { get; set; }
  }

  [MessageContract(WrapperName = "CreateLicenseResponse")]
  public sealed class CreateLicenseResponse : LicenseManagerMethodResponse
  {
    [MessageBodyMember(Name = "License", Order = 1)]
    public LIC_License License { get; set; }
  }
}

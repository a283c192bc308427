/*
 * Defines the body of the GetEPM_Boards request, wrapped in an element of that name. It adds an
 * optional last-run time and a filter string.
 */
namespace LicenseManager.Contracts
{
  using System;
  using System.ServiceModel;
  using LicenseManager.Contracts.Messages;

  [MessageContract(WrapperName = "GetEPM_Boards")]
  public sealed class GetEPM_BoardsRequest : SecurePortalMethodRequest
  {
    /// <summary>
    /// Nullable, so a caller may leave it unset.
    /// </summary>
    [MessageBodyMember(Name = "LastExecuted", Order = 1)]
    public DateTime? LastExecuted { get; set; }

    [MessageBodyMember(Name = "Filter", Order = 2)]
    public string Filter { get; set; }
  }
}

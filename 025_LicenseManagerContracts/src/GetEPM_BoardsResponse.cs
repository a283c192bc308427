/*
 * Wraps the boards result in the GetEPM_BoardsResponse element. At Order 0 it precedes the
 * inherited Message part at Order 100.
 */
namespace LicenseManager.Contracts
{
  using System.ServiceModel;
  using LicenseManager.Contracts.Data;
  using LicenseManager.Contracts.Messages;

  [MessageContract(WrapperName = "GetEPM_BoardsResponse")]
  public sealed class GetEPM_BoardsResponse : SecurePortalMethodResponse
  {
    [MessageBodyMember(Name = "WebResult", Order = 0)]
    public TResult_GetEPM_Boards WebResult { get; set; }
  }
}

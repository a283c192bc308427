/*
 * Request and response contracts for forcing a lease back by its certificate identifier with a
 * release comment, returning the outcome as a result object that the response constructor
 * allocates empty.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.ServiceModel;
  using System.Xml.Serialization;

  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "ForceReturnLease")]
  public sealed class ForceReturnLeaseRequest : LicenseManagerMethodRequest
  {
    /// <summary>
    /// Both request members set an explicit body namespace, while the response's WebResult uses the
    /// default.
    /// </summary>
    [MessageBodyMember(Name = "LeaseCertificateGUID", Namespace = "http://tempuri.org/", Order = 1)]
    public string LeaseCertificateGUID { get; set; }
    [MessageBodyMember(Name = "ReleaseComment", Namespace = "http://tempuri.org/", Order = 2)]
    public string ReleaseComment { get; set; }
  }

  [MessageContract(WrapperName = "ForceReturnLeaseResponse")]
  public sealed class ForceReturnLeaseResponse : LicenseManagerMethodResponse
  {
    [MessageBodyMember(Name = "WebResult", Order = 1)]
    public PRT_Result WebResult { get; set; }

    public ForceReturnLeaseResponse()
    {
      this.WebResult = new PRT_Result();
    }
  }
}

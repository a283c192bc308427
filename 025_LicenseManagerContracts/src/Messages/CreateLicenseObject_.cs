/*
 * Message and data contracts for creating license objects: a single-create response carrying one
 * result, and a batch request and response where the request carries a list of products and the
 * response a list of results. Each response and the batch request allocate their payload in the
 * constructor, so a freshly built message holds empty containers instead of null and the server
 * can fill them directly.
 */
namespace LicenseManager.Contracts.Messages
{
  using System.Runtime.Serialization;
  using System.ServiceModel;
  using System.Xml.Serialization;

  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "CreateLicenseObjectResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
  public sealed class CreateLicenseObjectResponse : LicenseManagerSafeMethodResponse
  {
    [MessageBodyMember(Name = "MethodResult", Namespace = "http://tempuri.org/", Order = 2)]
    public CreateLicenseObjectResult MethodResult { get; set; }

    public CreateLicenseObjectResponse()
    {
      this.MethodResult = new CreateLicenseObjectResult();
    }
  }
}

namespace LicenseManager.Contracts.Data
{
  using System.Runtime.Serialization;

  [DataContract()]
  public sealed class CreateLicenseObjectResultList
  {
    /// <summary>
    /// IsRequired makes deserialization fail when the GUIDs element is absent, and EmitDefaultValue
    /// keeps it written even when null; the constructor supplies an empty list, so a new instance
    /// serializes an empty list rather than nil.
    /// </summary>
    [DataMember(Order = 0, IsRequired = true, EmitDefaultValue = true, Name = "GUIDs")]
    public CynovioList<CreateLicenseObjectResult> GUIDs { get; set; }

    public CreateLicenseObjectResultList()
    {
      this.GUIDs = new CynovioList<CreateLicenseObjectResult>();
    }
  }
}

namespace LicenseManager.Contracts.Messages
{
  using System.Runtime.Serialization;
  using System.ServiceModel;
  using System.Xml.Serialization;

  using LicenseManager.Contracts.Data;

  [MessageContract(WrapperName = "CreateLicenseObjects")]
  public sealed class CreateLicenseObjectsRequest : LicenseManagerSafeMethodRequest
  {
    [MessageBodyMember(Name = "Products", Order = 1)]
    public CynovioList<TLicenseObject> Products { get; set; }

    public CreateLicenseObjectsRequest()
    {
      this.Products = new CynovioList<TLicenseObject>();
    }
  }

  [MessageContract(WrapperName = "CreateLicenseObjectsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
  public sealed class CreateLicenseObjectsResponse : LicenseManagerSafeMethodResponse
  {
    [MessageBodyMember(Name = "MethodResult", Namespace = "http://tempuri.org/", Order = 2)]
    public CreateLicenseObjectResultList MethodResult { get; set; }

    public CreateLicenseObjectsResponse()
    {
      this.MethodResult = new CreateLicenseObjectResultList();
    }
  }
}

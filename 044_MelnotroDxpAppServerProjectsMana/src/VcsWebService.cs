using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

/// <summary>
/// Client of the VCS management web service (084's VcsWebService.asmx, LocalVault.ini's VCSManagementServiceUrl),
/// in the wsdl.exe style of Reference.cs: the operations this part calls.
/// </summary>
[GeneratedCode("wsdl", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[WebServiceBinding(Name = "VcsWebServiceSoap", Namespace = "http://tempuri.org/")]
public partial class VcsWebService : SoapHttpClientProtocol
{
    [SoapDocumentMethod("http://tempuri.org/GetRepositories", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public VcsRepositoryInfo[] GetRepositories(string sessionId)
    {
        object[] results = Invoke("GetRepositories", new object[] { sessionId });
        return (VcsRepositoryInfo[])results[0];
    }

    [SoapDocumentMethod("http://tempuri.org/GetRepository", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public VcsRepositoryInfo GetRepository(string sessionId, string guid)
    {
        object[] results = Invoke("GetRepository", new object[] { sessionId, guid });
        return (VcsRepositoryInfo)results[0];
    }
}

/// <summary>A repository as 084's VcsWebService answers it (not [Serializable]: Web API's JSON would write its backing fields).</summary>
[GeneratedCode("wsdl", "2.0.50727.3038")]
[DesignerCategory("code")]
[XmlType(Namespace = "http://tempuri.org/")]
public partial class VcsRepositoryInfo
{
    public string GUID { get; set; }
    public string HRID { get; set; }
    public int IsExternal { get; set; }
    public string Url { get; set; }
    public string Accessible { get; set; }
}

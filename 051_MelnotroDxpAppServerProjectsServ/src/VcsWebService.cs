using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

/// <summary>
/// Client of the VCS management web service (084's VcsWebService.asmx, LocalVault.ini's VCSManagementServiceUrl),
/// in the wsdl.exe style of VcsRepositoryProxyTypes.cs: the operations the project helpers call.
/// </summary>
[GeneratedCode("wsdl", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[WebServiceBinding(Name = "VcsWebServiceSoap", Namespace = "http://tempuri.org/")]
public partial class VcsWebService : SoapHttpClientProtocol
{
    [SoapDocumentMethod("http://tempuri.org/CreateDirectory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public void CreateDirectory(string sessionId, string repositoryGuid, string directoryName)
    {
        Invoke("CreateDirectory", new object[] { sessionId, repositoryGuid, directoryName });
    }

    [SoapDocumentMethod("http://tempuri.org/GrantUserPermissionOnRepository", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public void GrantUserPermissionOnRepository(string sessionId, string repositoryPath, string userName, AccessType accessType)
    {
        Invoke("GrantUserPermissionOnRepository", new object[] { sessionId, repositoryPath, userName, accessType });
    }

    [SoapDocumentMethod("http://tempuri.org/GrantGroupPermissionOnRepository", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public void GrantGroupPermissionOnRepository(string sessionId, string repositoryPath, string groupName, AccessType accessType)
    {
        Invoke("GrantGroupPermissionOnRepository", new object[] { sessionId, repositoryPath, groupName, accessType });
    }

    [SoapDocumentMethod("http://tempuri.org/RemoveRepository", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public void RemoveRepository(string sessionId, string repositoryPath)
    {
        Invoke("RemoveRepository", new object[] { sessionId, repositoryPath });
    }

    [SoapDocumentMethod("http://tempuri.org/RemoveRepositoryPermissions", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public void RemoveRepositoryPermissions(string sessionId, string repositoryPath)
    {
        Invoke("RemoveRepositoryPermissions", new object[] { sessionId, repositoryPath });
    }

    [SoapDocumentMethod("http://tempuri.org/GetRepositories", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public VcsRepositoryInfo[] GetRepositories(string sessionId)
    {
        object[] results = Invoke("GetRepositories", new object[] { sessionId });
        return (VcsRepositoryInfo[])results[0];
    }
}

/// <summary>A repository as 084's GetRepositories answers it.</summary>
[Serializable]
[GeneratedCode("wsdl", "4.0.30319.17929")]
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

// The event arguments the async delegates of VcsRepositoryProxyTypes.cs name (no async call is made).
[GeneratedCode("wsdl", "4.0.30319.17929")]
public partial class CreateRepositoryCompletedEventArgs : AsyncCompletedEventArgs
{
    internal CreateRepositoryCompletedEventArgs(Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
    }
}

[GeneratedCode("wsdl", "4.0.30319.17929")]
public partial class GetRepositoriesCompletedEventArgs : AsyncCompletedEventArgs
{
    internal GetRepositoriesCompletedEventArgs(Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
    }
}

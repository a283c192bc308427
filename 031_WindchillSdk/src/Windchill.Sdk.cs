using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System;
using Windchill.Sdk.Externals;

namespace Windchill.Sdk
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    [Guid("72B0CFE3-7A75-4EE0-B2BA-36776A6BBBFA")]
    public interface IWindchillSdk
    {
        string GetPartLifecycleState(string partId);
        void SetPartLifecycleState(string partId, string state);
        void AddContentItem(string contentHolderUfid, string contentName, string contentFileName);
        void RemoveAllContent(string contentHolderUfid);
        void RemoveAllPartLinks(string partUfid);
        bool UpdatePart(string typeIdentifier, string partId, IWindChillItemParameters parameters);
        String GetNextSequanceNumber(string typeIdentifier, string containerId);
        void RemoveAllDocLinks(string docUfid);

        IGenericBusinessObject[] GetHistory(string objectsUfid, string attributes);
        IGenericBusinessObject[] GetObjects(string objectType, string filter, string attributes, string containerId);
        IGenericBusinessObject GetObjectByUfid(string objectsUfid, string attributes);
        IGenericBusinessObject[] GetObjectsByUfid(string objectsUfid, string attributes);
        IGenericBusinessObject CreateObject(string objectType, string fields, string attributes);
        IGenericBusinessObject[] CheckOutObjects(string objectsUfid, string attributes);
        IGenericBusinessObject[] CheckInObject(string checkedOutUfid, string comment);
        IGenericBusinessObject[] UndoCheckout(string checkedOutUfid);
    }
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    [Guid("59E6C310-5C55-4E27-BC0E-D6A7A5DCCED5")]
    public interface IWindchillSdkRoot
    {
        IWindchillSdk CreateSdk(string login, string pass, string url);
        IWindChillItemParameters CreateItemParameters();
        IGenericBusinessObject CreateGenericBusinessObject();
    }

}
namespace com.valbeza.windchill.ws
{
    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void AddContentCompletedEventHandler(object sender, AddContentCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void ApplyServiceCompletedEventHandler(object sender, ApplyServiceCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void CancelCheckOutCompletedEventHandler(object sender, CancelCheckOutCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void CheckInCompletedEventHandler(object sender, CheckInCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void CheckOutCompletedEventHandler(object sender, CheckOutCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void CompleteWorkItemsCompletedEventHandler(object sender, CompleteWorkItemsCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void CreateCompletedEventHandler(object sender, CreateCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void CreateContentHolderCompletedEventHandler(object sender, CreateContentHolderCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void DelegateActionCompletedEventHandler(object sender, DelegateActionCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void DelegateWorkItemsCompletedEventHandler(object sender, DelegateWorkItemsCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void DeleteCompletedEventHandler(object sender, DeleteCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void DeleteContentCompletedEventHandler(object sender, DeleteContentCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void DescribeTypesCompletedEventHandler(object sender, DescribeTypesCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void ExecuteTaskCompletedEventHandler(object sender, ExecuteTaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void FetchCompletedEventHandler(object sender, FetchCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void GetDownloadHandlesCompletedEventHandler(object sender, GetDownloadHandlesCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void GetIterationHistoryCompletedEventHandler(object sender, GetIterationHistoryCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void GetLifecycleHistoryCompletedEventHandler(object sender, GetLifecycleHistoryCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void GetUploadHandlesCompletedEventHandler(object sender, GetUploadHandlesCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void GetVersionHistoryCompletedEventHandler(object sender, GetVersionHistoryCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void GetWorkListCompletedEventHandler(object sender, GetWorkListCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void LinkCompletedEventHandler(object sender, LinkCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void ListContentCompletedEventHandler(object sender, ListContentCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void ListTypesCompletedEventHandler(object sender, ListTypesCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void MoveCompletedEventHandler(object sender, MoveCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void NavigateCompletedEventHandler(object sender, NavigateCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void QueryCompletedEventHandler(object sender, QueryCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void ReviseCompletedEventHandler(object sender, ReviseCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void StartWorkflowCompletedEventHandler(object sender, StartWorkflowCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void SubscribeObjectEventsCompletedEventHandler(object sender, SubscribeObjectEventsCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void UnsubscribeObjectEventsCompletedEventHandler(object sender, UnsubscribeObjectEventsCompletedEventArgs e);

    [GeneratedCode("wsdl", "4.0.30319.33440")]
    public delegate void UpdateCompletedEventHandler(object sender, UpdateCompletedEventArgs e);
}

using System;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace com.valbeza.windchill.ws {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SoapBinding", Namespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws")]
    public class IESoapServlet : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AddContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelCheckOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteWorkItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateContentHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelegateActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelegateWorkItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DescribeTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDownloadHandlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIterationHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLifecycleHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUploadHandlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback LinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback NavigateOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReviseOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartWorkflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscribeObjectEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnsubscribeObjectEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOperationCompleted;
        
        /// <remarks/>
        public IESoapServlet() {
        }
        
        /// <remarks/>
        public event AddContentCompletedEventHandler AddContentCompleted;
        
        /// <remarks/>
        public event ApplyServiceCompletedEventHandler ApplyServiceCompleted;
        
        /// <remarks/>
        public event CancelCheckOutCompletedEventHandler CancelCheckOutCompleted;
        
        /// <remarks/>
        public event CheckInCompletedEventHandler CheckInCompleted;
        
        /// <remarks/>
        public event CheckOutCompletedEventHandler CheckOutCompleted;
        
        /// <remarks/>
        public event CompleteWorkItemsCompletedEventHandler CompleteWorkItemsCompleted;
        
        /// <remarks/>
        public event CreateCompletedEventHandler CreateCompleted;
        
        /// <remarks/>
        public event CreateContentHolderCompletedEventHandler CreateContentHolderCompleted;
        
        /// <remarks/>
        public event DelegateActionCompletedEventHandler DelegateActionCompleted;
        
        /// <remarks/>
        public event DelegateWorkItemsCompletedEventHandler DelegateWorkItemsCompleted;
        
        /// <remarks/>
        public event DeleteCompletedEventHandler DeleteCompleted;
        
        /// <remarks/>
        public event DeleteContentCompletedEventHandler DeleteContentCompleted;
        
        /// <remarks/>
        public event DescribeTypesCompletedEventHandler DescribeTypesCompleted;
        
        /// <remarks/>
        public event ExecuteTaskCompletedEventHandler ExecuteTaskCompleted;
        
        /// <remarks/>
        public event FetchCompletedEventHandler FetchCompleted;
        
        /// <remarks/>
        public event GetDownloadHandlesCompletedEventHandler GetDownloadHandlesCompleted;
        
        /// <remarks/>
        public event GetIterationHistoryCompletedEventHandler GetIterationHistoryCompleted;
        
        /// <remarks/>
        public event GetLifecycleHistoryCompletedEventHandler GetLifecycleHistoryCompleted;
        
        /// <remarks/>
        public event GetUploadHandlesCompletedEventHandler GetUploadHandlesCompleted;
        
        /// <remarks/>
        public event GetVersionHistoryCompletedEventHandler GetVersionHistoryCompleted;
        
        /// <remarks/>
        public event GetWorkListCompletedEventHandler GetWorkListCompleted;
        
        /// <remarks/>
        public event LinkCompletedEventHandler LinkCompleted;
        
        /// <remarks/>
        public event ListContentCompletedEventHandler ListContentCompleted;
        
        /// <remarks/>
        public event ListTypesCompletedEventHandler ListTypesCompleted;
        
        /// <remarks/>
        public event MoveCompletedEventHandler MoveCompleted;
        
        /// <remarks/>
        public event NavigateCompletedEventHandler NavigateCompleted;
        
        /// <remarks/>
        public event QueryCompletedEventHandler QueryCompleted;
        
        /// <remarks/>
        public event ReviseCompletedEventHandler ReviseCompleted;
        
        /// <remarks/>
        public event StartWorkflowCompletedEventHandler StartWorkflowCompleted;
        
        /// <remarks/>
        public event SubscribeObjectEventsCompletedEventHandler SubscribeObjectEventsCompleted;
        
        /// <remarks/>
        public event UnsubscribeObjectEventsCompletedEventHandler UnsubscribeObjectEventsCompleted;
        
        /// <remarks/>
        public event UpdateCompletedEventHandler UpdateCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!AddContent", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public bool AddContent(string contentHolderUfid, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsContentHandle[] handles) {
            object[] results = this.Invoke("AddContent", new object[] {
                        contentHolderUfid,
                        handles});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddContent(string contentHolderUfid, comptcwindchillwsContentHandle[] handles, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddContent", new object[] {
                        contentHolderUfid,
                        handles}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddContentAsync(string contentHolderUfid, comptcwindchillwsContentHandle[] handles) {
            this.AddContentAsync(contentHolderUfid, handles, null);
        }
        
        /// <remarks/>
        public void AddContentAsync(string contentHolderUfid, comptcwindchillwsContentHandle[] handles, object userState) {
            if ((this.AddContentOperationCompleted == null)) {
                this.AddContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddContentOperationCompleted);
            }
            this.InvokeAsync("AddContent", new object[] {
                        contentHolderUfid,
                        handles}, this.AddContentOperationCompleted, userState);
        }
        
        private void OnAddContentOperationCompleted(object arg) {
            if ((this.AddContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddContentCompleted(this, new AddContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!ApplyService", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] ApplyService(string service, string method, bool isStatic, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] args, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsGenericBusinessObject[] objects, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("ApplyService", new object[] {
                        service,
                        method,
                        isStatic,
                        args,
                        objects,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginApplyService(string service, string method, bool isStatic, string[] args, comptcwindchillwsGenericBusinessObject[] objects, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApplyService", new object[] {
                        service,
                        method,
                        isStatic,
                        args,
                        objects,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndApplyService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void ApplyServiceAsync(string service, string method, bool isStatic, string[] args, comptcwindchillwsGenericBusinessObject[] objects, string[] propertyNames) {
            this.ApplyServiceAsync(service, method, isStatic, args, objects, propertyNames, null);
        }
        
        /// <remarks/>
        public void ApplyServiceAsync(string service, string method, bool isStatic, string[] args, comptcwindchillwsGenericBusinessObject[] objects, string[] propertyNames, object userState) {
            if ((this.ApplyServiceOperationCompleted == null)) {
                this.ApplyServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyServiceOperationCompleted);
            }
            this.InvokeAsync("ApplyService", new object[] {
                        service,
                        method,
                        isStatic,
                        args,
                        objects,
                        propertyNames}, this.ApplyServiceOperationCompleted, userState);
        }
        
        private void OnApplyServiceOperationCompleted(object arg) {
            if ((this.ApplyServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApplyServiceCompleted(this, new ApplyServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!CancelCheckOut", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] CancelCheckOut([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("CancelCheckOut", new object[] {
                        ufids,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelCheckOut(string[] ufids, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelCheckOut", new object[] {
                        ufids,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndCancelCheckOut(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void CancelCheckOutAsync(string[] ufids, string[] propertyNames) {
            this.CancelCheckOutAsync(ufids, propertyNames, null);
        }
        
        /// <remarks/>
        public void CancelCheckOutAsync(string[] ufids, string[] propertyNames, object userState) {
            if ((this.CancelCheckOutOperationCompleted == null)) {
                this.CancelCheckOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelCheckOutOperationCompleted);
            }
            this.InvokeAsync("CancelCheckOut", new object[] {
                        ufids,
                        propertyNames}, this.CancelCheckOutOperationCompleted, userState);
        }
        
        private void OnCancelCheckOutOperationCompleted(object arg) {
            if ((this.CancelCheckOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelCheckOutCompleted(this, new CancelCheckOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!CheckIn", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] CheckIn([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, string comment, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("CheckIn", new object[] {
                        ufids,
                        comment,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckIn(string[] ufids, string comment, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckIn", new object[] {
                        ufids,
                        comment,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndCheckIn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void CheckInAsync(string[] ufids, string comment, string[] propertyNames) {
            this.CheckInAsync(ufids, comment, propertyNames, null);
        }
        
        /// <remarks/>
        public void CheckInAsync(string[] ufids, string comment, string[] propertyNames, object userState) {
            if ((this.CheckInOperationCompleted == null)) {
                this.CheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInOperationCompleted);
            }
            this.InvokeAsync("CheckIn", new object[] {
                        ufids,
                        comment,
                        propertyNames}, this.CheckInOperationCompleted, userState);
        }
        
        private void OnCheckInOperationCompleted(object arg) {
            if ((this.CheckInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInCompleted(this, new CheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!CheckOut", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] CheckOut([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, string comment, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("CheckOut", new object[] {
                        ufids,
                        comment,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckOut(string[] ufids, string comment, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckOut", new object[] {
                        ufids,
                        comment,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndCheckOut(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void CheckOutAsync(string[] ufids, string comment, string[] propertyNames) {
            this.CheckOutAsync(ufids, comment, propertyNames, null);
        }
        
        /// <remarks/>
        public void CheckOutAsync(string[] ufids, string comment, string[] propertyNames, object userState) {
            if ((this.CheckOutOperationCompleted == null)) {
                this.CheckOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckOutOperationCompleted);
            }
            this.InvokeAsync("CheckOut", new object[] {
                        ufids,
                        comment,
                        propertyNames}, this.CheckOutOperationCompleted, userState);
        }
        
        private void OnCheckOutOperationCompleted(object arg) {
            if ((this.CheckOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckOutCompleted(this, new CheckOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!CompleteWorkItems", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public bool CompleteWorkItems(string userUfid, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] workItemUfids) {
            object[] results = this.Invoke("CompleteWorkItems", new object[] {
                        userUfid,
                        workItemUfids});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCompleteWorkItems(string userUfid, string[] workItemUfids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CompleteWorkItems", new object[] {
                        userUfid,
                        workItemUfids}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCompleteWorkItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CompleteWorkItemsAsync(string userUfid, string[] workItemUfids) {
            this.CompleteWorkItemsAsync(userUfid, workItemUfids, null);
        }
        
        /// <remarks/>
        public void CompleteWorkItemsAsync(string userUfid, string[] workItemUfids, object userState) {
            if ((this.CompleteWorkItemsOperationCompleted == null)) {
                this.CompleteWorkItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteWorkItemsOperationCompleted);
            }
            this.InvokeAsync("CompleteWorkItems", new object[] {
                        userUfid,
                        workItemUfids}, this.CompleteWorkItemsOperationCompleted, userState);
        }
        
        private void OnCompleteWorkItemsOperationCompleted(object arg) {
            if ((this.CompleteWorkItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteWorkItemsCompleted(this, new CompleteWorkItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Create", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] CreateOld([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsGenericBusinessObject[] objects) {
            object[] results = this.Invoke("CreateOld", new object[] {
                        objects});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Create", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] Create(string session_id, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsGenericBusinessObject[] objects) {
            object[] results = this.Invoke("Create", new object[] {
                        session_id,
                        objects});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreate(comptcwindchillwsGenericBusinessObject[] objects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Create", new object[] {
                        null,
                        objects}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndCreate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void CreateAsync(comptcwindchillwsGenericBusinessObject[] objects) {
            this.CreateAsync(objects, null);
        }
        
        /// <remarks/>
        public void CreateAsync(comptcwindchillwsGenericBusinessObject[] objects, object userState) {
            if ((this.CreateOperationCompleted == null)) {
                this.CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateOperationCompleted);
            }
            this.InvokeAsync("Create", new object[] {
                        null,
                        objects}, this.CreateOperationCompleted, userState);
        }
        
        private void OnCreateOperationCompleted(object arg) {
            if ((this.CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCompleted(this, new CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!CreateContentHolder", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public comptcwindchillwsGenericBusinessObject CreateContentHolder(comptcwindchillwsGenericBusinessObject contentHolder, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsContentHandle[] handles) {
            object[] results = this.Invoke("CreateContentHolder", new object[] {
                        contentHolder,
                        handles});
            return ((comptcwindchillwsGenericBusinessObject)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateContentHolder(comptcwindchillwsGenericBusinessObject contentHolder, comptcwindchillwsContentHandle[] handles, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateContentHolder", new object[] {
                        contentHolder,
                        handles}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject EndCreateContentHolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject)(results[0]));
        }
        
        /// <remarks/>
        public void CreateContentHolderAsync(comptcwindchillwsGenericBusinessObject contentHolder, comptcwindchillwsContentHandle[] handles) {
            this.CreateContentHolderAsync(contentHolder, handles, null);
        }
        
        /// <remarks/>
        public void CreateContentHolderAsync(comptcwindchillwsGenericBusinessObject contentHolder, comptcwindchillwsContentHandle[] handles, object userState) {
            if ((this.CreateContentHolderOperationCompleted == null)) {
                this.CreateContentHolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateContentHolderOperationCompleted);
            }
            this.InvokeAsync("CreateContentHolder", new object[] {
                        contentHolder,
                        handles}, this.CreateContentHolderOperationCompleted, userState);
        }
        
        private void OnCreateContentHolderOperationCompleted(object arg) {
            if ((this.CreateContentHolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateContentHolderCompleted(this, new CreateContentHolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!DelegateAction", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] DelegateAction(string action, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsGenericBusinessObject[] objects, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsProperty[] additionalProperties, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsGenericBusinessObject[] additionalObjects) {
            object[] results = this.Invoke("DelegateAction", new object[] {
                        action,
                        objects,
                        additionalProperties,
                        additionalObjects});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDelegateAction(string action, comptcwindchillwsGenericBusinessObject[] objects, comptcwindchillwsProperty[] additionalProperties, comptcwindchillwsGenericBusinessObject[] additionalObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DelegateAction", new object[] {
                        action,
                        objects,
                        additionalProperties,
                        additionalObjects}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndDelegateAction(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void DelegateActionAsync(string action, comptcwindchillwsGenericBusinessObject[] objects, comptcwindchillwsProperty[] additionalProperties, comptcwindchillwsGenericBusinessObject[] additionalObjects) {
            this.DelegateActionAsync(action, objects, additionalProperties, additionalObjects, null);
        }
        
        /// <remarks/>
        public void DelegateActionAsync(string action, comptcwindchillwsGenericBusinessObject[] objects, comptcwindchillwsProperty[] additionalProperties, comptcwindchillwsGenericBusinessObject[] additionalObjects, object userState) {
            if ((this.DelegateActionOperationCompleted == null)) {
                this.DelegateActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelegateActionOperationCompleted);
            }
            this.InvokeAsync("DelegateAction", new object[] {
                        action,
                        objects,
                        additionalProperties,
                        additionalObjects}, this.DelegateActionOperationCompleted, userState);
        }
        
        private void OnDelegateActionOperationCompleted(object arg) {
            if ((this.DelegateActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelegateActionCompleted(this, new DelegateActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!DelegateWorkItems", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public bool DelegateWorkItems(string userUfid, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] workItemUfids) {
            object[] results = this.Invoke("DelegateWorkItems", new object[] {
                        userUfid,
                        workItemUfids});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDelegateWorkItems(string userUfid, string[] workItemUfids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DelegateWorkItems", new object[] {
                        userUfid,
                        workItemUfids}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDelegateWorkItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DelegateWorkItemsAsync(string userUfid, string[] workItemUfids) {
            this.DelegateWorkItemsAsync(userUfid, workItemUfids, null);
        }
        
        /// <remarks/>
        public void DelegateWorkItemsAsync(string userUfid, string[] workItemUfids, object userState) {
            if ((this.DelegateWorkItemsOperationCompleted == null)) {
                this.DelegateWorkItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelegateWorkItemsOperationCompleted);
            }
            this.InvokeAsync("DelegateWorkItems", new object[] {
                        userUfid,
                        workItemUfids}, this.DelegateWorkItemsOperationCompleted, userState);
        }
        
        private void OnDelegateWorkItemsOperationCompleted(object arg) {
            if ((this.DelegateWorkItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelegateWorkItemsCompleted(this, new DelegateWorkItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Delete", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] Delete([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("Delete", new object[] {
                        ufids,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDelete(string[] ufids, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Delete", new object[] {
                        ufids,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndDelete(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void DeleteAsync(string[] ufids, string[] propertyNames) {
            this.DeleteAsync(ufids, propertyNames, null);
        }
        
        /// <remarks/>
        public void DeleteAsync(string[] ufids, string[] propertyNames, object userState) {
            if ((this.DeleteOperationCompleted == null)) {
                this.DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOperationCompleted);
            }
            this.InvokeAsync("Delete", new object[] {
                        ufids,
                        propertyNames}, this.DeleteOperationCompleted, userState);
        }
        
        private void OnDeleteOperationCompleted(object arg) {
            if ((this.DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!DeleteContent", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public bool DeleteContent(string contentHolderUfid, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids) {
            object[] results = this.Invoke("DeleteContent", new object[] {
                        contentHolderUfid,
                        ufids});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteContent(string contentHolderUfid, string[] ufids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContent", new object[] {
                        contentHolderUfid,
                        ufids}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteContentAsync(string contentHolderUfid, string[] ufids) {
            this.DeleteContentAsync(contentHolderUfid, ufids, null);
        }
        
        /// <remarks/>
        public void DeleteContentAsync(string contentHolderUfid, string[] ufids, object userState) {
            if ((this.DeleteContentOperationCompleted == null)) {
                this.DeleteContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContentOperationCompleted);
            }
            this.InvokeAsync("DeleteContent", new object[] {
                        contentHolderUfid,
                        ufids}, this.DeleteContentOperationCompleted, userState);
        }
        
        private void OnDeleteContentOperationCompleted(object arg) {
            if ((this.DeleteContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteContentCompleted(this, new DeleteContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!DescribeTypes", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsTypeDescription[] DescribeTypes([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] typeIdentifiers) {
            object[] results = this.Invoke("DescribeTypes", new object[] {
                        typeIdentifiers});
            return ((comptcwindchillwsTypeDescription[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDescribeTypes(string[] typeIdentifiers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DescribeTypes", new object[] {
                        typeIdentifiers}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsTypeDescription[] EndDescribeTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsTypeDescription[])(results[0]));
        }
        
        /// <remarks/>
        public void DescribeTypesAsync(string[] typeIdentifiers) {
            this.DescribeTypesAsync(typeIdentifiers, null);
        }
        
        /// <remarks/>
        public void DescribeTypesAsync(string[] typeIdentifiers, object userState) {
            if ((this.DescribeTypesOperationCompleted == null)) {
                this.DescribeTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDescribeTypesOperationCompleted);
            }
            this.InvokeAsync("DescribeTypes", new object[] {
                        typeIdentifiers}, this.DescribeTypesOperationCompleted, userState);
        }
        
        private void OnDescribeTypesOperationCompleted(object arg) {
            if ((this.DescribeTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DescribeTypesCompleted(this, new DescribeTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!ExecuteTask", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] ExecuteTask(string uri, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsProperty[] @params, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsGenericBusinessObject[] objects) {
            object[] results = this.Invoke("ExecuteTask", new object[] {
                        uri,
                        @params,
                        objects});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteTask(string uri, comptcwindchillwsProperty[] @params, comptcwindchillwsGenericBusinessObject[] objects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteTask", new object[] {
                        uri,
                        @params,
                        objects}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndExecuteTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteTaskAsync(string uri, comptcwindchillwsProperty[] @params, comptcwindchillwsGenericBusinessObject[] objects) {
            this.ExecuteTaskAsync(uri, @params, objects, null);
        }
        
        /// <remarks/>
        public void ExecuteTaskAsync(string uri, comptcwindchillwsProperty[] @params, comptcwindchillwsGenericBusinessObject[] objects, object userState) {
            if ((this.ExecuteTaskOperationCompleted == null)) {
                this.ExecuteTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteTaskOperationCompleted);
            }
            this.InvokeAsync("ExecuteTask", new object[] {
                        uri,
                        @params,
                        objects}, this.ExecuteTaskOperationCompleted, userState);
        }
        
        private void OnExecuteTaskOperationCompleted(object arg) {
            if ((this.ExecuteTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteTaskCompleted(this, new ExecuteTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Fetch", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] Fetch([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("Fetch", new object[] {
                        ufids,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetch(string[] ufids, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Fetch", new object[] {
                        ufids,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndFetch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void FetchAsync(string[] ufids, string[] propertyNames) {
            this.FetchAsync(ufids, propertyNames, null);
        }
        
        /// <remarks/>
        public void FetchAsync(string[] ufids, string[] propertyNames, object userState) {
            if ((this.FetchOperationCompleted == null)) {
                this.FetchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchOperationCompleted);
            }
            this.InvokeAsync("Fetch", new object[] {
                        ufids,
                        propertyNames}, this.FetchOperationCompleted, userState);
        }
        
        private void OnFetchOperationCompleted(object arg) {
            if ((this.FetchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchCompleted(this, new FetchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!GetDownloadHandles", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsContentHandle[] GetDownloadHandles([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids) {
            object[] results = this.Invoke("GetDownloadHandles", new object[] {
                        ufids});
            return ((comptcwindchillwsContentHandle[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDownloadHandles(string[] ufids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDownloadHandles", new object[] {
                        ufids}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsContentHandle[] EndGetDownloadHandles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsContentHandle[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDownloadHandlesAsync(string[] ufids) {
            this.GetDownloadHandlesAsync(ufids, null);
        }
        
        /// <remarks/>
        public void GetDownloadHandlesAsync(string[] ufids, object userState) {
            if ((this.GetDownloadHandlesOperationCompleted == null)) {
                this.GetDownloadHandlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDownloadHandlesOperationCompleted);
            }
            this.InvokeAsync("GetDownloadHandles", new object[] {
                        ufids}, this.GetDownloadHandlesOperationCompleted, userState);
        }
        
        private void OnGetDownloadHandlesOperationCompleted(object arg) {
            if ((this.GetDownloadHandlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDownloadHandlesCompleted(this, new GetDownloadHandlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!GetIterationHistory", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] GetIterationHistory([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("GetIterationHistory", new object[] {
                        ufids,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetIterationHistory(string[] ufids, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIterationHistory", new object[] {
                        ufids,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndGetIterationHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void GetIterationHistoryAsync(string[] ufids, string[] propertyNames) {
            this.GetIterationHistoryAsync(ufids, propertyNames, null);
        }
        
        /// <remarks/>
        public void GetIterationHistoryAsync(string[] ufids, string[] propertyNames, object userState) {
            if ((this.GetIterationHistoryOperationCompleted == null)) {
                this.GetIterationHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIterationHistoryOperationCompleted);
            }
            this.InvokeAsync("GetIterationHistory", new object[] {
                        ufids,
                        propertyNames}, this.GetIterationHistoryOperationCompleted, userState);
        }
        
        private void OnGetIterationHistoryOperationCompleted(object arg) {
            if ((this.GetIterationHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIterationHistoryCompleted(this, new GetIterationHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!GetLifecycleHistory", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] GetLifecycleHistory([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("GetLifecycleHistory", new object[] {
                        ufids,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetLifecycleHistory(string[] ufids, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLifecycleHistory", new object[] {
                        ufids,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndGetLifecycleHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLifecycleHistoryAsync(string[] ufids, string[] propertyNames) {
            this.GetLifecycleHistoryAsync(ufids, propertyNames, null);
        }
        
        /// <remarks/>
        public void GetLifecycleHistoryAsync(string[] ufids, string[] propertyNames, object userState) {
            if ((this.GetLifecycleHistoryOperationCompleted == null)) {
                this.GetLifecycleHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLifecycleHistoryOperationCompleted);
            }
            this.InvokeAsync("GetLifecycleHistory", new object[] {
                        ufids,
                        propertyNames}, this.GetLifecycleHistoryOperationCompleted, userState);
        }
        
        private void OnGetLifecycleHistoryOperationCompleted(object arg) {
            if ((this.GetLifecycleHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLifecycleHistoryCompleted(this, new GetLifecycleHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!GetUploadHandles", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsContentHandle[] GetUploadHandles([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] filenames) {
            object[] results = this.Invoke("GetUploadHandles", new object[] {
                        filenames});
            return ((comptcwindchillwsContentHandle[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUploadHandles(string[] filenames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUploadHandles", new object[] {
                        filenames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsContentHandle[] EndGetUploadHandles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsContentHandle[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUploadHandlesAsync(string[] filenames) {
            this.GetUploadHandlesAsync(filenames, null);
        }
        
        /// <remarks/>
        public void GetUploadHandlesAsync(string[] filenames, object userState) {
            if ((this.GetUploadHandlesOperationCompleted == null)) {
                this.GetUploadHandlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUploadHandlesOperationCompleted);
            }
            this.InvokeAsync("GetUploadHandles", new object[] {
                        filenames}, this.GetUploadHandlesOperationCompleted, userState);
        }
        
        private void OnGetUploadHandlesOperationCompleted(object arg) {
            if ((this.GetUploadHandlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUploadHandlesCompleted(this, new GetUploadHandlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!GetVersionHistory", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] GetVersionHistory([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("GetVersionHistory", new object[] {
                        ufids,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVersionHistory(string[] ufids, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVersionHistory", new object[] {
                        ufids,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndGetVersionHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionHistoryAsync(string[] ufids, string[] propertyNames) {
            this.GetVersionHistoryAsync(ufids, propertyNames, null);
        }
        
        /// <remarks/>
        public void GetVersionHistoryAsync(string[] ufids, string[] propertyNames, object userState) {
            if ((this.GetVersionHistoryOperationCompleted == null)) {
                this.GetVersionHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionHistoryOperationCompleted);
            }
            this.InvokeAsync("GetVersionHistory", new object[] {
                        ufids,
                        propertyNames}, this.GetVersionHistoryOperationCompleted, userState);
        }
        
        private void OnGetVersionHistoryOperationCompleted(object arg) {
            if ((this.GetVersionHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionHistoryCompleted(this, new GetVersionHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!GetWorkList", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] GetWorkList(string userUfid, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("GetWorkList", new object[] {
                        userUfid,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWorkList(string userUfid, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWorkList", new object[] {
                        userUfid,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndGetWorkList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWorkListAsync(string userUfid, string[] propertyNames) {
            this.GetWorkListAsync(userUfid, propertyNames, null);
        }
        
        /// <remarks/>
        public void GetWorkListAsync(string userUfid, string[] propertyNames, object userState) {
            if ((this.GetWorkListOperationCompleted == null)) {
                this.GetWorkListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkListOperationCompleted);
            }
            this.InvokeAsync("GetWorkList", new object[] {
                        userUfid,
                        propertyNames}, this.GetWorkListOperationCompleted, userState);
        }
        
        private void OnGetWorkListOperationCompleted(object arg) {
            if ((this.GetWorkListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWorkListCompleted(this, new GetWorkListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Link", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] Link(string parentUfid, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsGenericBusinessObject[] associations, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("Link", new object[] {
                        parentUfid,
                        associations,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLink(string parentUfid, comptcwindchillwsGenericBusinessObject[] associations, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Link", new object[] {
                        parentUfid,
                        associations,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndLink(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void LinkAsync(string parentUfid, comptcwindchillwsGenericBusinessObject[] associations, string[] propertyNames) {
            this.LinkAsync(parentUfid, associations, propertyNames, null);
        }
        
        /// <remarks/>
        public void LinkAsync(string parentUfid, comptcwindchillwsGenericBusinessObject[] associations, string[] propertyNames, object userState) {
            if ((this.LinkOperationCompleted == null)) {
                this.LinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLinkOperationCompleted);
            }
            this.InvokeAsync("Link", new object[] {
                        parentUfid,
                        associations,
                        propertyNames}, this.LinkOperationCompleted, userState);
        }
        
        private void OnLinkOperationCompleted(object arg) {
            if ((this.LinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LinkCompleted(this, new LinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!ListContent", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] ListContent(string holderUfid, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("ListContent", new object[] {
                        holderUfid,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListContent(string holderUfid, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListContent", new object[] {
                        holderUfid,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndListContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void ListContentAsync(string holderUfid, string[] propertyNames) {
            this.ListContentAsync(holderUfid, propertyNames, null);
        }
        
        /// <remarks/>
        public void ListContentAsync(string holderUfid, string[] propertyNames, object userState) {
            if ((this.ListContentOperationCompleted == null)) {
                this.ListContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListContentOperationCompleted);
            }
            this.InvokeAsync("ListContent", new object[] {
                        holderUfid,
                        propertyNames}, this.ListContentOperationCompleted, userState);
        }
        
        private void OnListContentOperationCompleted(object arg) {
            if ((this.ListContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListContentCompleted(this, new ListContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!ListTypes", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsSchemaNode[] ListTypes(string rootType, string containerUfid) {
            object[] results = this.Invoke("ListTypes", new object[] {
                        rootType,
                        containerUfid});
            return ((comptcwindchillwsSchemaNode[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListTypes(string rootType, string containerUfid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ListTypes", new object[] {
                        rootType,
                        containerUfid}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsSchemaNode[] EndListTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsSchemaNode[])(results[0]));
        }
        
        /// <remarks/>
        public void ListTypesAsync(string rootType, string containerUfid) {
            this.ListTypesAsync(rootType, containerUfid, null);
        }
        
        /// <remarks/>
        public void ListTypesAsync(string rootType, string containerUfid, object userState) {
            if ((this.ListTypesOperationCompleted == null)) {
                this.ListTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListTypesOperationCompleted);
            }
            this.InvokeAsync("ListTypes", new object[] {
                        rootType,
                        containerUfid}, this.ListTypesOperationCompleted, userState);
        }
        
        private void OnListTypesOperationCompleted(object arg) {
            if ((this.ListTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListTypesCompleted(this, new ListTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Move", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] Move([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, string folderRef, string folderPath, string containerRef, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("Move", new object[] {
                        ufids,
                        folderRef,
                        folderPath,
                        containerRef,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMove(string[] ufids, string folderRef, string folderPath, string containerRef, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Move", new object[] {
                        ufids,
                        folderRef,
                        folderPath,
                        containerRef,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndMove(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void MoveAsync(string[] ufids, string folderRef, string folderPath, string containerRef, string[] propertyNames) {
            this.MoveAsync(ufids, folderRef, folderPath, containerRef, propertyNames, null);
        }
        
        /// <remarks/>
        public void MoveAsync(string[] ufids, string folderRef, string folderPath, string containerRef, string[] propertyNames, object userState) {
            if ((this.MoveOperationCompleted == null)) {
                this.MoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveOperationCompleted);
            }
            this.InvokeAsync("Move", new object[] {
                        ufids,
                        folderRef,
                        folderPath,
                        containerRef,
                        propertyNames}, this.MoveOperationCompleted, userState);
        }
        
        private void OnMoveOperationCompleted(object arg) {
            if ((this.MoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveCompleted(this, new MoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Navigate", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] Navigate(string baseUfid, string associationTypeIdentifier, string targetRoleName, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] targetTypes, bool otherSide, bool autoNavigate, string configSpecType, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsProperty[] configSpecParams, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("Navigate", new object[] {
                        baseUfid,
                        associationTypeIdentifier,
                        targetRoleName,
                        targetTypes,
                        otherSide,
                        autoNavigate,
                        configSpecType,
                        configSpecParams,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNavigate(string baseUfid, string associationTypeIdentifier, string targetRoleName, string[] targetTypes, bool otherSide, bool autoNavigate, string configSpecType, comptcwindchillwsProperty[] configSpecParams, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Navigate", new object[] {
                        baseUfid,
                        associationTypeIdentifier,
                        targetRoleName,
                        targetTypes,
                        otherSide,
                        autoNavigate,
                        configSpecType,
                        configSpecParams,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndNavigate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void NavigateAsync(string baseUfid, string associationTypeIdentifier, string targetRoleName, string[] targetTypes, bool otherSide, bool autoNavigate, string configSpecType, comptcwindchillwsProperty[] configSpecParams, string[] propertyNames) {
            this.NavigateAsync(baseUfid, associationTypeIdentifier, targetRoleName, targetTypes, otherSide, autoNavigate, configSpecType, configSpecParams, propertyNames, null);
        }
        
        /// <remarks/>
        public void NavigateAsync(string baseUfid, string associationTypeIdentifier, string targetRoleName, string[] targetTypes, bool otherSide, bool autoNavigate, string configSpecType, comptcwindchillwsProperty[] configSpecParams, string[] propertyNames, object userState) {
            if ((this.NavigateOperationCompleted == null)) {
                this.NavigateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNavigateOperationCompleted);
            }
            this.InvokeAsync("Navigate", new object[] {
                        baseUfid,
                        associationTypeIdentifier,
                        targetRoleName,
                        targetTypes,
                        otherSide,
                        autoNavigate,
                        configSpecType,
                        configSpecParams,
                        propertyNames}, this.NavigateOperationCompleted, userState);
        }
        
        private void OnNavigateOperationCompleted(object arg) {
            if ((this.NavigateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NavigateCompleted(this, new NavigateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Query", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] Query(string typeIdentifier, string criteria, string containerUfid, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("Query", new object[] {
                        typeIdentifier,
                        criteria,
                        containerUfid,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQuery(string typeIdentifier, string criteria, string containerUfid, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Query", new object[] {
                        typeIdentifier,
                        criteria,
                        containerUfid,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndQuery(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryAsync(string typeIdentifier, string criteria, string containerUfid, string[] propertyNames) {
            this.QueryAsync(typeIdentifier, criteria, containerUfid, propertyNames, null);
        }
        
        /// <remarks/>
        public void QueryAsync(string typeIdentifier, string criteria, string containerUfid, string[] propertyNames, object userState) {
            if ((this.QueryOperationCompleted == null)) {
                this.QueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryOperationCompleted);
            }
            this.InvokeAsync("Query", new object[] {
                        typeIdentifier,
                        criteria,
                        containerUfid,
                        propertyNames}, this.QueryOperationCompleted, userState);
        }
        
        private void OnQueryOperationCompleted(object arg) {
            if ((this.QueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryCompleted(this, new QueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Revise", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] Revise([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] ufids, bool oneOff, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsProperty[] updatedProperties, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("Revise", new object[] {
                        ufids,
                        oneOff,
                        updatedProperties,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRevise(string[] ufids, bool oneOff, comptcwindchillwsProperty[] updatedProperties, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Revise", new object[] {
                        ufids,
                        oneOff,
                        updatedProperties,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndRevise(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void ReviseAsync(string[] ufids, bool oneOff, comptcwindchillwsProperty[] updatedProperties, string[] propertyNames) {
            this.ReviseAsync(ufids, oneOff, updatedProperties, propertyNames, null);
        }
        
        /// <remarks/>
        public void ReviseAsync(string[] ufids, bool oneOff, comptcwindchillwsProperty[] updatedProperties, string[] propertyNames, object userState) {
            if ((this.ReviseOperationCompleted == null)) {
                this.ReviseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReviseOperationCompleted);
            }
            this.InvokeAsync("Revise", new object[] {
                        ufids,
                        oneOff,
                        updatedProperties,
                        propertyNames}, this.ReviseOperationCompleted, userState);
        }
        
        private void OnReviseOperationCompleted(object arg) {
            if ((this.ReviseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReviseCompleted(this, new ReviseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!StartWorkflow", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public bool StartWorkflow(string templateUfid, string processName, string description, string teamTemplateName, string pboUfid, string containerRef, int delayStart, int dueIn, int priority) {
            object[] results = this.Invoke("StartWorkflow", new object[] {
                        templateUfid,
                        processName,
                        description,
                        teamTemplateName,
                        pboUfid,
                        containerRef,
                        delayStart,
                        dueIn,
                        priority});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStartWorkflow(string templateUfid, string processName, string description, string teamTemplateName, string pboUfid, string containerRef, int delayStart, int dueIn, int priority, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartWorkflow", new object[] {
                        templateUfid,
                        processName,
                        description,
                        teamTemplateName,
                        pboUfid,
                        containerRef,
                        delayStart,
                        dueIn,
                        priority}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndStartWorkflow(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void StartWorkflowAsync(string templateUfid, string processName, string description, string teamTemplateName, string pboUfid, string containerRef, int delayStart, int dueIn, int priority) {
            this.StartWorkflowAsync(templateUfid, processName, description, teamTemplateName, pboUfid, containerRef, delayStart, dueIn, priority, null);
        }
        
        /// <remarks/>
        public void StartWorkflowAsync(string templateUfid, string processName, string description, string teamTemplateName, string pboUfid, string containerRef, int delayStart, int dueIn, int priority, object userState) {
            if ((this.StartWorkflowOperationCompleted == null)) {
                this.StartWorkflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartWorkflowOperationCompleted);
            }
            this.InvokeAsync("StartWorkflow", new object[] {
                        templateUfid,
                        processName,
                        description,
                        teamTemplateName,
                        pboUfid,
                        containerRef,
                        delayStart,
                        dueIn,
                        priority}, this.StartWorkflowOperationCompleted, userState);
        }
        
        private void OnStartWorkflowOperationCompleted(object arg) {
            if ((this.StartWorkflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartWorkflowCompleted(this, new StartWorkflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!SubscribeObjectEvents", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public bool SubscribeObjectEvents(string eventKey, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsProperty[] eventFilter, string expiration, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] objectUfids, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] principalUfids, string subject, string body) {
            object[] results = this.Invoke("SubscribeObjectEvents", new object[] {
                        eventKey,
                        eventFilter,
                        expiration,
                        objectUfids,
                        principalUfids,
                        subject,
                        body});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubscribeObjectEvents(string eventKey, comptcwindchillwsProperty[] eventFilter, string expiration, string[] objectUfids, string[] principalUfids, string subject, string body, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubscribeObjectEvents", new object[] {
                        eventKey,
                        eventFilter,
                        expiration,
                        objectUfids,
                        principalUfids,
                        subject,
                        body}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSubscribeObjectEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SubscribeObjectEventsAsync(string eventKey, comptcwindchillwsProperty[] eventFilter, string expiration, string[] objectUfids, string[] principalUfids, string subject, string body) {
            this.SubscribeObjectEventsAsync(eventKey, eventFilter, expiration, objectUfids, principalUfids, subject, body, null);
        }
        
        /// <remarks/>
        public void SubscribeObjectEventsAsync(string eventKey, comptcwindchillwsProperty[] eventFilter, string expiration, string[] objectUfids, string[] principalUfids, string subject, string body, object userState) {
            if ((this.SubscribeObjectEventsOperationCompleted == null)) {
                this.SubscribeObjectEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubscribeObjectEventsOperationCompleted);
            }
            this.InvokeAsync("SubscribeObjectEvents", new object[] {
                        eventKey,
                        eventFilter,
                        expiration,
                        objectUfids,
                        principalUfids,
                        subject,
                        body}, this.SubscribeObjectEventsOperationCompleted, userState);
        }
        
        private void OnSubscribeObjectEventsOperationCompleted(object arg) {
            if ((this.SubscribeObjectEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubscribeObjectEventsCompleted(this, new SubscribeObjectEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!UnsubscribeObjectEvents", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public bool UnsubscribeObjectEvents(string eventKey, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] objectUfids, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] principalUfids) {
            object[] results = this.Invoke("UnsubscribeObjectEvents", new object[] {
                        eventKey,
                        objectUfids,
                        principalUfids});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnsubscribeObjectEvents(string eventKey, string[] objectUfids, string[] principalUfids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnsubscribeObjectEvents", new object[] {
                        eventKey,
                        objectUfids,
                        principalUfids}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndUnsubscribeObjectEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UnsubscribeObjectEventsAsync(string eventKey, string[] objectUfids, string[] principalUfids) {
            this.UnsubscribeObjectEventsAsync(eventKey, objectUfids, principalUfids, null);
        }
        
        /// <remarks/>
        public void UnsubscribeObjectEventsAsync(string eventKey, string[] objectUfids, string[] principalUfids, object userState) {
            if ((this.UnsubscribeObjectEventsOperationCompleted == null)) {
                this.UnsubscribeObjectEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnsubscribeObjectEventsOperationCompleted);
            }
            this.InvokeAsync("UnsubscribeObjectEvents", new object[] {
                        eventKey,
                        objectUfids,
                        principalUfids}, this.UnsubscribeObjectEventsOperationCompleted, userState);
        }
        
        private void OnUnsubscribeObjectEventsOperationCompleted(object arg) {
            if ((this.UnsubscribeObjectEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnsubscribeObjectEventsCompleted(this, new UnsubscribeObjectEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ie-soap:com.valbeza.windchill.ws!Update", RequestNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", ResponseNamespace="http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public comptcwindchillwsGenericBusinessObject[] Update([System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] comptcwindchillwsGenericBusinessObject[] objects, string modification, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] propertyNames) {
            object[] results = this.Invoke("Update", new object[] {
                        objects,
                        modification,
                        propertyNames});
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdate(comptcwindchillwsGenericBusinessObject[] objects, string modification, string[] propertyNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Update", new object[] {
                        objects,
                        modification,
                        propertyNames}, callback, asyncState);
        }
        
        /// <remarks/>
        public comptcwindchillwsGenericBusinessObject[] EndUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((comptcwindchillwsGenericBusinessObject[])(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAsync(comptcwindchillwsGenericBusinessObject[] objects, string modification, string[] propertyNames) {
            this.UpdateAsync(objects, modification, propertyNames, null);
        }
        
        /// <remarks/>
        public void UpdateAsync(comptcwindchillwsGenericBusinessObject[] objects, string modification, string[] propertyNames, object userState) {
            if ((this.UpdateOperationCompleted == null)) {
                this.UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOperationCompleted);
            }
            this.InvokeAsync("Update", new object[] {
                        objects,
                        modification,
                        propertyNames}, this.UpdateOperationCompleted, userState);
        }
        
        private void OnUpdateOperationCompleted(object arg) {
            if ((this.UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCompleted(this, new UpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

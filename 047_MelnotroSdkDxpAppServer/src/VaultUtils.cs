/*
 * Wraps generated vault proxy objects in a public class hierarchy and provides a thin SOAP client
 * for a version control service. VaultObject holds one proxy object, and each subclass reads that
 * same field back through a cast to its more specific proxy type, so every wrapper must be built
 * around the matching proxy class. VaultOperation adds lazily created list wrappers for its
 * parameters and sub-operations, which convert between wrapper and proxy items through
 * DxpEnumerator overrides. VCSClient builds its binding once from the service address and forwards
 * each call, with the stored session id, to the generated client.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Melnotro.Sdk.DxpAppServer {
    public class VaultObject {
        /// <summary>
        /// The single store shared by the whole hierarchy. Subclasses replace and read it through
        /// casting properties, so no second copy of the proxy object exists.
        /// </summary>
        protected VaultServiceProxy.ALU_Object Object { get; set; }
        
        /// <summary>
        /// Leaves Object null. Subclass constructors call this and then assign their own proxy
        /// type; any property read before that throws NullReferenceException.
        /// </summary>
        protected VaultObject() { }
        internal VaultObject(VaultServiceProxy.ALU_Object obj) {
            Object = obj;
        }        
        /// <summary>
        /// GUID is filled only when genGuid is true and otherwise keeps the proxy's default; HRID
        /// is always set. For example, new VaultObject("Report", true) gets a GUID from
        /// Utils.GenerateGuid and the HRID "Report".
        /// </summary>
        public VaultObject(string hrid, bool genGuid = false) {
            Object = new VaultServiceProxy.ALU_Object();
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
        }

        /// <summary>
        /// Hands out the wrapped reference itself, not a copy, so edits made through obj show up in
        /// this wrapper.
        /// </summary>
        public void CastToALU(ref VaultServiceProxy.ALU_Object obj) {
            obj = Object;
        }
        /// <summary>
        /// Replaces the wrapped object. For subclasses the new object must be of their proxy type,
        /// or their casting properties throw InvalidCastException.
        /// </summary>
        public void CastFromALU(VaultServiceProxy.ALU_Object obj) {
            Object = obj;
        }

        /// <summary>
        /// This and the properties below read and write the proxy field of the same name, so the
        /// wrapper caches no values.
        /// </summary>
        public string GUID
        {
            get { return Object.GUID; }
            set { Object.GUID = value; }
        }
        public string HRID
        {
            get { return Object.HRID; }
            set { Object.HRID = value; }
        }
        public DateTime CreatedAt
        {
            get { return Object.CreatedAt; }
            set { Object.CreatedAt = value; }
        }
        public DateTime LastModifiedAt
        {
            get { return Object.LastModifiedAt; }
            set { Object.LastModifiedAt = value; }
        }
        public string CreatedByGUID
        {
            get { return Object.CreatedByGUID; }
            set { Object.CreatedByGUID = value; }
        }
        public string LastModifiedByGUID
        {
            get { return Object.LastModifiedByGUID; }
            set { Object.LastModifiedByGUID = value; }
        }
        public string CreatedByName
        {
            get { return Object.CreatedByName; }
            set { Object.CreatedByName = value; }
        }
        public string LastModifiedByName
        {
            get { return Object.LastModifiedByName; }
            set { Object.LastModifiedByName = value; }
        }
        
    }
    public class VaultShareableObject : VaultObject
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException if Object holds a plain ALU_Object, for
        /// example after CastFromALU was given one.
        /// </summary>
        internal VaultServiceProxy.ALU_ShareableObject ShareableObject { get { return (VaultServiceProxy.ALU_ShareableObject)Object; } set { Object = value; } }
 
        protected VaultShareableObject() { }
        internal VaultShareableObject(VaultServiceProxy.ALU_ShareableObject shareableObject) {
            ShareableObject = shareableObject;
        }        
        /// <summary>
        /// The protected base constructor runs first and leaves Object null. Object is then set to
        /// a new ALU_ShareableObject before GUID and HRID are written, so those setters reach the
        /// shareable proxy.
        /// </summary>
        public VaultShareableObject(string hrid, bool genGuid = false) {
            ShareableObject = new VaultServiceProxy.ALU_ShareableObject();
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
        }
        /// <summary>
        /// SharingControl and AccessRights are plain integers passed to and from the proxy
        /// unchanged.
        /// </summary>
        public int SharingControl
        {
            get { return ShareableObject.SharingControl; }
            set { ShareableObject.SharingControl = value; }
        }
        public int AccessRights
        {
            get { return ShareableObject.AccessRights; }
            set { ShareableObject.AccessRights = value; }
        }
    }
    public class VaultOperation : VaultShareableObject
    {
        /// <summary>
        /// Casts through ShareableObject, so both casts must succeed and Object must hold an
        /// ALU_Operation.
        /// </summary>
        internal VaultServiceProxy.ALU_Operation Operation { get { return (VaultServiceProxy.ALU_Operation)ShareableObject; } set { ShareableObject = value; } }        
        internal VaultOperation(VaultServiceProxy.ALU_Operation operation) {
            Operation = operation;
        }        
        /// <summary>
        /// Creates the lists here so that the lazy wrappers behind OperationParameters and
        /// SubOperations start from non-null proxy lists; Attributes starts at 0.
        /// </summary>
        public VaultOperation()
        {
            Operation = new VaultServiceProxy.ALU_Operation();
            //Properties initialization
            Operation.Attributes = 0;
            Operation.OperationParameters = new VaultServiceProxy._ALU_OperationParameterList();
            Operation.SubOperations = new VaultServiceProxy._ALU_OperationList();           
            Operation.OperationParameters = new VaultServiceProxy._ALU_OperationParameterList();
        }
        public string Description
        {
            get { return Operation.Description; }
            set { Operation.Description = value; }
        }
        public string SharedName
        {
            get { return Operation.SharedName; }
            set { Operation.SharedName = value; }
        }
        public bool IsShared
        {
            get { return Operation.IsShared; }
            set { Operation.IsShared = value; }
        }
        public string ParentOperationGUID
        {
            get { return Operation.ParentOperationGUID; }
            set { Operation.ParentOperationGUID = value; }
        }
        public int FacetCount
        {
            get { return Operation.FacetCount; }
            set { Operation.FacetCount = value; }
        }
        public int Attributes
        {
            get { return Operation.Attributes; }
            set { Operation.Attributes = value; }
        }
        /// <summary>
        /// Cached wrapper over Operation.OperationParameters, built on the first read and kept for
        /// the life of this object.
        /// </summary>
        private VaultOperationParameterList operationParameters;
        public VaultOperationParameterList OperationParameters
        {
            get
            {
                // The first read wraps whatever proxy list Operation holds at that moment; later
                // reads return that same wrapper.
                if (operationParameters == null)
                {
                    operationParameters = new VaultOperationParameterList(Operation.OperationParameters);
                }
                return operationParameters;
            }
            set {
                // Adopts the proxy list inside value rather than copying its items, then builds a
                // fresh wrapper. The stored wrapper is therefore a different object from value,
                // but both share one proxy list; a null value throws NullReferenceException.
                Operation.OperationParameters = value.OperationParameterList;
                operationParameters = new VaultOperationParameterList(Operation.OperationParameters);
            }            
        }
        /// <summary>
        /// Linear search for an exact, case-sensitive HRID match that returns the first hit, or
        /// null if there is none. For example, with parameters "Depth" and "depth",
        /// FindParamByName("depth") returns the second, and "DEPTH" returns null.
        /// </summary>
        public VaultOperationParameter FindParamByName(string argName)
        {
            var result = default(VaultOperationParameter);
            if (this.OperationParameters != null)
            {
                for (int i = 0; i < this.OperationParameters.Count; i++)
                {
                    var param = this.OperationParameters[i]; ;
                    if (param.HRID == argName)
                    {
                        result = param;
                        break;
                    }
                }
            }
            return result;
        }       
        /// <summary>
        /// Cached sub-operation wrapper, created and replaced the same way as operationParameters.
        /// </summary>
        private VaultOperationList subOperations;
        public VaultOperationList SubOperations
        {
            get
            {
                if (subOperations == null)
                {
                    subOperations = new VaultOperationList(Operation.SubOperations);
                }
                return subOperations;
            }
            set {
                // Takes over value's proxy list and wraps it again; a null value throws
                // NullReferenceException.
                Operation.SubOperations = value.OperationList;
                subOperations = new VaultOperationList(Operation.SubOperations);
            }
        }
    }    
    /// <summary>
    /// Typed list of operations backed by a proxy _ALU_OperationList held in the base class's List.
    /// </summary>
    public class VaultOperationList : DxpEnumerator<VaultOperation, VaultServiceProxy.ALU_Operation> 
    {	
        internal VaultServiceProxy._ALU_OperationList OperationList { get { return (VaultServiceProxy._ALU_OperationList)List; } set { List = value; } }
               
        internal VaultOperationList(VaultServiceProxy._ALU_OperationList operationList): base() {
            OperationList = operationList;
        }
        public VaultOperationList(): base() {
            OperationList = new VaultServiceProxy._ALU_OperationList();
        }

        /// <summary>
        /// Returns the proxy object the wrapper already holds, without copying it.
        /// </summary>
        protected override VaultServiceProxy.ALU_Operation VaultTypeToALUType(VaultOperation operation)
        {
            return operation.Operation;
        }

        /// <summary>
        /// Builds a new wrapper on every call, so converting the same proxy item twice gives two
        /// wrapper instances over one proxy object.
        /// </summary>
        protected override VaultOperation ALUTypeToVaultType(VaultServiceProxy.ALU_Operation operation)
        {
            return new VaultOperation(operation);
        }
    }
    public class VaultOperationParameter : VaultObject
    {
        internal VaultServiceProxy.ALU_OperationParameter OperationParameter { get { return (VaultServiceProxy.ALU_OperationParameter)Object; } set { Object = value; } }
        internal VaultOperationParameter(VaultServiceProxy.ALU_OperationParameter operationParameter) {
            OperationParameter = operationParameter;
        }        
        /// <summary>
        /// Goes through the protected VaultObject constructor and then sets the proxy, so GUID and
        /// HRID keep the proxy's defaults until assigned.
        /// </summary>
        public VaultOperationParameter()
        {
            OperationParameter = new VaultServiceProxy.ALU_OperationParameter();
        }	
        public string OperationGUID 
        {
            get { return OperationParameter.OperationGUID; }
            set { OperationParameter.OperationGUID = value; }
        }       
        /// <summary>
        /// Maps to the proxy's ParameterValue field.
        /// </summary>
        public string Value
        {
            get { return OperationParameter.ParameterValue; }
            set { OperationParameter.ParameterValue = value; }
        }
    }
    /// <summary>
    /// Follows the same pattern as VaultOperationList, for parameters: items convert to the proxy
    /// by reference and back through a new wrapper.
    /// </summary>
    public class VaultOperationParameterList : DxpEnumerator<VaultOperationParameter, VaultServiceProxy.ALU_OperationParameter> 
    {
        internal VaultServiceProxy._ALU_OperationParameterList OperationParameterList { get { return (VaultServiceProxy._ALU_OperationParameterList)List; } set { List = value; } }
 
        internal VaultOperationParameterList(VaultServiceProxy._ALU_OperationParameterList operationParameterList): base() {
            OperationParameterList = operationParameterList;
        }
        public VaultOperationParameterList(): base() {
            OperationParameterList = new VaultServiceProxy._ALU_OperationParameterList();
        }

        protected override VaultServiceProxy.ALU_OperationParameter VaultTypeToALUType(VaultOperationParameter parameter)
        {
            return parameter.OperationParameter;
        }

        protected override VaultOperationParameter ALUTypeToVaultType(VaultServiceProxy.ALU_OperationParameter parameter)
        {
            return new VaultOperationParameter(parameter);
        }
    }
    
    /// <summary>
    /// This class represents Melnotro Vault Service Client
    /// </summary>
    public class VCSClient
    {
        /// <summary>
        /// Generated SOAP client, created once in Initialize from the constructor; every public
        /// method forwards to it.
        /// </summary>
        private VcsServiceProxy.VcsWebServiceSoapClient client;
        /// <summary>
        /// Starts empty and changes only through SessionID.
        /// </summary>
        private string sessionId = String.Empty;
        
        /// <summary>
        /// Initializes a new instance of the VCSClient class.
        /// </summary>
        /// <param name="serviceURL"></param>
        public VCSClient(string serviceURL)
        {
            // new Uri throws for a null, malformed or relative address.
            Initialize(new Uri(serviceURL));
        }

        /// <summary>
        /// Gets and sets session id.
        /// </summary>
        public string SessionID
        {
            get
            {
                // Null and empty both throw ApplicationException, so reading SessionID before
                // assigning it always fails.
                if (String.IsNullOrEmpty(sessionId))
                {
                    throw new ApplicationException("VCSClient -> The session is empty");
                }

                return sessionId;
            }
            set
            {
                sessionId = value;
            }
        }
        
        /// <summary>
        /// Creates a repository in vault, the repository is a folder on the Vault server disk.
        /// </summary>
        /// <param name="repositoryPath"></param>
        /// <returns></returns>
        public string CreateRepository(string repositoryPath)
        {
            // Returns the string sent back by the service unchanged.
            return client.CreateRepository(sessionId, repositoryPath);
        }

        /// <summary>
        /// Creates a directory in repository
        /// </summary>
        /// <param name="repositoryGuid"></param>
        /// <param name="directoryName"></param>
        public void CreateDirectory(string repositoryGuid, string directoryName)
        {
            client.CreateDirectory(sessionId, repositoryGuid, directoryName);
        }

        /// <summary>
        /// Grants repository access rights to a user
        /// </summary>
        /// <param name="repositoryPath"></param>
        /// <param name="userName"></param>
        /// <param name="accessType"></param>
        public void GrantUserPermissionOnRepository(string repositoryPath, string userName, VcsServiceProxy.AccessType accessType) 
        {
            client.GrantUserPermissionOnRepository(sessionId, repositoryPath, userName, accessType);
        }

        /// <summary>
        /// Grants repository access rights to a group
        /// </summary>
        /// <param name="repositoryPath"></param>
        /// <param name="groupName"></param>
        /// <param name="accessType"></param>
        public void GrantGroupPermissionOnRepository(string repositoryPath, string groupName, VcsServiceProxy.AccessType accessType)
        {
            client.GrantGroupPermissionOnRepository(sessionId, repositoryPath, groupName, accessType);
        }

        /// <summary>
        /// Removes repository from vault based on filepath
        /// </summary>
        /// <param name="repositoryPath"></param>
        public void RemoveRepository(string repositoryPath)
        {
            client.RemoveRepository(sessionId, repositoryPath);
        }

        /// <summary>
        /// Removes all permissions on the repository
        /// </summary>
        /// <param name="repositoryPath"></param>
        public void RemoveRepositoryPermissions(string repositoryPath)
        {
            client.RemoveRepositoryPermissions(sessionId, repositoryPath);
        }

        /// <summary>
        /// Removes repository from vault based on guid
        /// </summary>
        /// <param name="repositoryGuid"></param>
        public void RemoveRepositoryByGuid(string repositoryGuid)
        {
            client.RemoveRepositoryByGuid(sessionId, repositoryGuid);
        }
        /// <summary>
        /// Return collection of all repositories with statistic data from database.
        /// </summary>
        public VcsServiceProxy.VcsRepositoryInfo[] GetRepositories()
        {
            // Returns the array from the proxy as received.
            return client.GetRepositories(sessionId);
        }

        public void ValidateVcs()
        {
            client.ValidateVcs(sessionId);
        }
        
        /// <summary>
        /// Uses the same limits as the other clients: replies up to 1073741824 bytes, 20-minute
        /// open, send and receive timeouts, a 5-minute close, and transport security only for
        /// https. Unlike the others, it does not keep the address in a field.
        /// </summary>
        private void Initialize(Uri serivceUrl)
        {
            var endpointAddress = new EndpointAddress(serivceUrl);

            var myBinding = new BasicHttpBinding();
            myBinding.MaxReceivedMessageSize = 1073741824;//1Gb
            myBinding.OpenTimeout = TimeSpan.FromMinutes(20);
            myBinding.SendTimeout = TimeSpan.FromMinutes(20);
            myBinding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            myBinding.CloseTimeout = TimeSpan.FromMinutes(5);

            if (serivceUrl.Scheme == Uri.UriSchemeHttps)
                myBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            client = new VcsServiceProxy.VcsWebServiceSoapClient(myBinding, endpointAddress);
        }
    }
}

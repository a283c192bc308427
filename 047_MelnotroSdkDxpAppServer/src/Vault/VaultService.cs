/*
 * Exposes three generated vault service types through public wrappers that keep the proxy object
 * and forward each property to it. IndexUpdateObject can be read and written. VaultResult and its
 * VaultEditResult subclass only read a returned result's message, success flag and GUID.
 */
namespace Melnotro.Sdk.DxpAppServer.Vault
{
    public class IndexUpdateObject
    {
        internal VaultServiceProxy.ALU_IndexUpdateObject IndexObject { get; set; }
        
        internal IndexUpdateObject(VaultServiceProxy.ALU_IndexUpdateObject alu_Object)
        {
            IndexObject = alu_Object;
        }
        public IndexUpdateObject()
        {
            IndexObject = new VaultServiceProxy.ALU_IndexUpdateObject();
        }
        public string ObjectGUID
        {
            get { return IndexObject.ObjectGUID; }
            set { IndexObject.ObjectGUID = value; }
        }
        public IndexUpdateObjectType ObjectType
        {
            // The enums are converted by casting the underlying number, so the public and proxy
            // enums must share values; an undefined number passes through unchanged.
            get { return (IndexUpdateObjectType)IndexObject.ObjectType; }
            set { IndexObject.ObjectType = (VaultServiceProxy.TIndexUpdateObjectType) value; }
        }
        public IndexUpdateObjectAction Action
        {
            get { return (IndexUpdateObjectAction)IndexObject.Action; }
            set { IndexObject.Action = (VaultServiceProxy.TIndexUpdateAction) value; }
        }
    }
    public class VaultResult
    {
        internal VaultServiceProxy.ALU_Result Result { get; set; }
        internal VaultResult(VaultServiceProxy.ALU_Result alu_result)
        {
            Result = alu_result;
        }
        public string Message
        {
            get { return Result.Message; }
        }
        public bool Success
        {
            get { return Result.Success; }
        }
    }
    public class VaultEditResult : VaultResult
    {
        internal VaultEditResult(VaultServiceProxy.ALU_EditResult alu_result)
            : base(alu_result)
        {
        }
        public string GUID
        {
            get {
                // The only constructor takes an ALU_EditResult, so the as cast yields it; any
                // other type in Result would give null, and this getter would throw
                // NullReferenceException.
                return (Result as VaultServiceProxy.ALU_EditResult).GUID;
            }
        }
    }	
}

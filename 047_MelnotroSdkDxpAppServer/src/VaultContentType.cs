using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// This object defines a vault content type.
    /// </summary>
    public class VaultContentType : VaultShareableObject
    {
        internal ALU_ContentType ContentType
        {
            get { return (ALU_ContentType)ShareableObject; }
            set { ShareableObject = value; }
        }

        public VaultContentType()
        {
            ContentType = new ALU_ContentType();
        }

        internal VaultContentType(ALU_ContentType contentType)
        {
            ContentType = contentType;
        }

        public string Description
        {
            get { return ContentType.Description; }
            set { ContentType.Description = value; }
        }
    }

    /// <summary>
    /// This object defines a content type list.
    /// </summary>
    public class VaultContentTypeList : DxpEnumerator<VaultContentType, ALU_ContentType>
    {
        internal _ALU_ContentTypeList ContentTypeList
        {
            get { return (_ALU_ContentTypeList)List; }
            set { List = value; }
        }

        internal VaultContentTypeList(_ALU_ContentTypeList contentTypeList)
            : base(new VaultContentType[0])
        {
            ContentTypeList = contentTypeList;
        }

        public VaultContentTypeList()
            : base(new VaultContentType[0])
        {
            ContentTypeList = new _ALU_ContentTypeList();
        }

        /// <summary>
        /// Returns the wrapped record itself, so the list and the wrapper share one object.
        /// </summary>
        protected override ALU_ContentType VaultTypeToALUType(VaultContentType vaultObj)
        {
            return vaultObj.ContentType;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultContentType ALUTypeToVaultType(ALU_ContentType aluObj)
        {
            return new VaultContentType(aluObj);
        }
    }

    /// <summary>
    /// Links a lifecycle definition or a revision naming scheme to a content type.
    /// </summary>
    public class VaultContentTypeLink : VaultObject
    {
        internal ALU_ContentTypeLink ContentTypeLink
        {
            get { return (ALU_ContentTypeLink)Object; }
            set { Object = value; }
        }

        public VaultContentTypeLink()
        {
            ContentTypeLink = new ALU_ContentTypeLink();
        }

        internal VaultContentTypeLink(ALU_ContentTypeLink contentTypeLink)
        {
            ContentTypeLink = contentTypeLink;
        }

        public VaultContentTypeLink(string contentTypeGUID)
            : this()
        {
            ContentTypeGUID = contentTypeGUID;
        }

        public string ContentTypeGUID
        {
            get { return ContentTypeLink.ContentTypeGUID; }
            set { ContentTypeLink.ContentTypeGUID = value; }
        }
    }

    /// <summary>
    /// This object defines a content type link list.
    /// </summary>
    public class VaultContentTypeLinkList : DxpEnumerator<VaultContentTypeLink, ALU_ContentTypeLink>
    {
        internal _ALU_ContentTypeLinkList ContentTypeLinkList
        {
            get { return (_ALU_ContentTypeLinkList)List; }
            set { List = value; }
        }

        internal VaultContentTypeLinkList(_ALU_ContentTypeLinkList contentTypeLinkList)
            : base(new VaultContentTypeLink[0])
        {
            ContentTypeLinkList = contentTypeLinkList;
        }

        public VaultContentTypeLinkList()
            : base(new VaultContentTypeLink[0])
        {
            ContentTypeLinkList = new _ALU_ContentTypeLinkList();
        }

        /// <summary>
        /// Returns the wrapped record itself, so the list and the wrapper share one object.
        /// </summary>
        protected override ALU_ContentTypeLink VaultTypeToALUType(VaultContentTypeLink vaultObj)
        {
            return vaultObj.ContentTypeLink;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultContentTypeLink ALUTypeToVaultType(ALU_ContentTypeLink aluObj)
        {
            return new VaultContentTypeLink(aluObj);
        }
    }

    /// <summary>
    /// This object defines a vault component.
    /// </summary>
    public class VaultComponent : VaultObject
    {
        internal ALU_Component Component
        {
            get { return (ALU_Component)Object; }
            set { Object = value; }
        }

        public VaultComponent()
        {
            Component = new ALU_Component();
        }

        internal VaultComponent(ALU_Component component)
        {
            Component = component;
        }
    }

    /// <summary>
    /// This object defines a component list.
    /// </summary>
    public class VaultComponentList : DxpEnumerator<VaultComponent, ALU_Component>
    {
        internal _ALU_ComponentList ComponentList
        {
            get { return (_ALU_ComponentList)List; }
            set { List = value; }
        }

        internal VaultComponentList(_ALU_ComponentList componentList)
            : base(new VaultComponent[0])
        {
            ComponentList = componentList;
        }

        public VaultComponentList()
            : base(new VaultComponent[0])
        {
            ComponentList = new _ALU_ComponentList();
        }

        /// <summary>
        /// Returns the wrapped record itself, so the list and the wrapper share one object.
        /// </summary>
        protected override ALU_Component VaultTypeToALUType(VaultComponent vaultObj)
        {
            return vaultObj.Component;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultComponent ALUTypeToVaultType(ALU_Component aluObj)
        {
            return new VaultComponent(aluObj);
        }
    }
}

/*
 * Defines the script commands that write themselves as XML items for a vault script. Each command
 * writes an Operation element holding its operation code. The list-based commands then add a
 * Records element, with each collected object serialized by its runtime type. Every ReadXml here
 * throws NotSupportedException, so these types are only ever written, never read back. The Add*
 * subclasses each fix an operation code and unwrap a wrapper into its proxy object before passing
 * it to AddObject. ScriptCommandReleaseItemRevision instead builds one ReleaseItemRevisionInfo per
 * added revision, using the base data path it was constructed with.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Serialization;

namespace Melnotro.Sdk.DxpAppServer
{
    [XmlRoot("item")]
    public class ScriptCommandBase : IXmlSerializable
    {
        protected string CommandOpCode
        {
            get;
            set;
        }

        protected ScriptCommandBase(string operationCode)
        {
            CommandOpCode = operationCode;
        }

        /// <summary>
        /// Leaves CommandOpCode null, so OpCode returns null and WriteXml writes an empty Operation
        /// element.
        /// </summary>
        protected ScriptCommandBase()
        {
        }

        /// <summary>
        /// Unique code of operation
        /// </summary>
        public String OpCode
        {
            get
            {
                return CommandOpCode;
            }
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("Operation", CommandOpCode);
        }

        public virtual void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException();
        }

        public virtual System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Commands without a collection report false here; ScriptCommandCommon replaces this with
        /// a count check.
        /// </summary>
        internal virtual Boolean IsEmpty()
        {
            return false;
        }
    }

    public class ScriptCommandCommon : ScriptCommandBase
    {
        protected List<VaultServiceProxy.ALU_Object> CommandObjects { get; set; }

        protected ScriptCommandCommon(string operationCode) : base(operationCode)
        {
            CommandObjects = new List<VaultServiceProxy.ALU_Object>();
        }

        /// <summary>
        /// Unlike the operation-code constructor, this one leaves CommandObjects null, so IsEmpty,
        /// AddObject and WriteXml would throw NullReferenceException on such an instance.
        /// </summary>
        protected ScriptCommandCommon()
        {
        }

        internal override Boolean IsEmpty()
        {
            return CommandObjects.Count == 0;
        }

        public void AddObject(VaultServiceProxy.ALU_Object obj)
        {
            // Null objects are dropped silently, so the count, and IsEmpty, reflect only the
            // non-null objects added.
            if (obj != null)
                CommandObjects.Add(obj);
        }

        public override void WriteXml(XmlWriter writer)
        {
            // With no objects, nothing is written at all, not even the Operation element, so the
            // surrounding item element stays empty.
            if (CommandObjects.Count > 0)
            {
                base.WriteXml(writer);
                writer.WriteStartElement("Records");
                foreach (var obj in CommandObjects)
                {
                    // The serializer is built from each object's runtime type, so a derived proxy
                    // type is written with its own members as a separate element under Records.
                    var serializer = new XmlSerializer(obj.GetType());
                    serializer.Serialize(writer, obj);
                }
                writer.WriteEndElement();
            }
        }

        public override void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException();
        }

        public override System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
    }

    public class ScriptCommandReleaseItemRevision : ScriptCommandBase
    {
        /// <summary>
        /// Infos with data for each release item
        /// </summary>
        private List<ReleaseItemRevisionInfo> releaseItemRevisionInfos;
        /// <summary>
        /// Base data path of the script command
        /// </summary>
        private string scriptBaseDataPath;

        internal ScriptCommandReleaseItemRevision(string scriptBaseDataPath)
            : base("ReleaseALU_ItemRevisions")
        {
            this.releaseItemRevisionInfos = new List<ReleaseItemRevisionInfo>();
            this.scriptBaseDataPath = scriptBaseDataPath;
        }
        private ScriptCommandReleaseItemRevision()
        {
        }

        public void AddReleaseItem(VaultItemRevision itemRevision, VaultItemRevisionLinkList itemRevisionLinks, string dataFolderOrFile, string releaseNote = "")
        {
            // A null revision is ignored, so no info is created for it.
            if (itemRevision == null)
                return;

            ReleaseItemRevisionInfo releaseInfo = new ReleaseItemRevisionInfo(scriptBaseDataPath, itemRevision, itemRevisionLinks, dataFolderOrFile, releaseNote);
            this.releaseItemRevisionInfos.Add(releaseInfo);
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Unlike ScriptCommandCommon, this always writes Operation and a Records element, even
            // when no release items were added; IsEmpty is not overridden and stays false.
            base.WriteXml(writer);
            writer.WriteStartElement("Records");
            foreach (ReleaseItemRevisionInfo info in releaseItemRevisionInfos)
            {
                var serializer = new XmlSerializer(info.GetType());
                serializer.Serialize(writer, info);
            }
            writer.WriteEndElement();
        }

        public override void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException();
        }

        public override System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
    }

    public class ScriptCommandAddFolder : ScriptCommandCommon
    {
        internal ScriptCommandAddFolder() : base("AddALU_Folders")
        {}

        public void AddFolder(VaultFolder folder)
        {
            // folder is dereferenced here, so a null folder throws; a null inner Folder is dropped
            // by AddObject instead.
            base.AddObject(folder.Folder);
        }
    }
    public class ScriptCommandAddItem : ScriptCommandCommon
    {
        internal ScriptCommandAddItem() : base("AddALU_Items")
        { }

        public void AddItem(VaultItem item)
        {
            base.AddObject(item.Item);
        }
    }
    public class ScriptCommandAddRevision : ScriptCommandCommon
    {
        internal ScriptCommandAddRevision() : base("AddALU_ItemRevisions")
        { }

        public void AddRevision(VaultItemRevision revision)
        {
            base.AddObject(revision.ItemRevision);
        }
    }
    public class ScriptCommandAddItemLink : ScriptCommandCommon
    {
        internal ScriptCommandAddItemLink() : base("AddALU_ItemLinks")
        { }

        public void AddItemLink(VaultItemLink itemLink)
        {
            base.AddObject(itemLink.ItemLink);
        }
    }
}

/*
 * Defines two commands that wrap vault objects, and the atomic group that collects script commands
 * and writes them as XML. Each Create method builds a command, appends it to the group's list in
 * call order and returns it for the caller to fill. Because the list holds that same object,
 * changes the caller makes after creation still reach the XML. WriteXml serializes the commands in
 * creation order and drops those still empty. Only the release-item-revision factory passes the
 * group's script base data path to its command.
 */
namespace Melnotro.Sdk.DxpAppServer
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

    /// <summary>
    /// Add acquisition pointer command.
    /// </summary>
    public class ScriptCommandAddAcquisitionPointer : ScriptCommandCommon
    {
        internal ScriptCommandAddAcquisitionPointer() : base("AddALU_AcquisitionPointers")
        {
        }

        /// <summary>
        /// Add an acquisition point parameter of Vault.
        /// </summary>
        /// <param name="acqusitionPointer"> acquisition point object of Vault </param>
        public void AddAcquistionPointer(ALU_AcquisitionPointer acqusitionPointer)
        {
            // Passes the vault object to the base collection unchanged, with no unwrapping as
            // AddItem does.
            AddObject(acqusitionPointer);
        }
    }


    /// <summary>
    /// Update item command.
    /// </summary>
    public class ScriptCommandUpdateItem : ScriptCommandCommon
    {
        internal ScriptCommandUpdateItem() : base("UpdateALU_Items")
        {
        }

        /// <summary>
        /// Add an item to added list.
        /// </summary>
        /// <param name="item">item need to be added</param>
        public void AddItem(VaultItem item)
        {
            // Stores only the wrapped inner Item, not the VaultItem wrapper. A null item throws
            // NullReferenceException here.
            AddObject(item.Item);
        }
    }

    /// <summary>
    /// item
    /// </summary>
    [XmlRoot("item")]
    public class AtomicCommandGroup : IXmlSerializable
    {
        /// <summary>
        /// Commands in creation order. The list is null only for instances made by the private
        /// constructor, and then AddCommand drops every command.
        /// </summary>
        private readonly List<ScriptCommandBase> _commandList;

        private string _identifer;
        private string _scriptBaseDataPath;

        /// <summary>
        /// The group identifier fixed at construction, written first as the HRID element.
        /// </summary>
        public string HRID
        {
            get { return _identifer; }
        }


        /// <summary>
        /// Create a addfolder command.
        /// </summary>
        /// <returns>command</returns>
        public ScriptCommandAddFolder CreateCommandAddFolder()
        {
            var scriptCommand = new ScriptCommandAddFolder();
            AddCommand(scriptCommand);
            return scriptCommand;
        }

        /// <summary>
        /// Create a additem command.
        /// </summary>
        /// <returns>command</returns>
        public ScriptCommandAddItem CreateCommandAddItem()
        {
            var scriptCommand = new ScriptCommandAddItem();
            AddCommand(scriptCommand);
            return scriptCommand;
        }

        /// <summary>
        /// Create a addrevision command.
        /// </summary>
        /// <returns>command</returns>
        public ScriptCommandAddRevision CreateCommandAddRevision()
        {
            var scriptCommand = new ScriptCommandAddRevision();
            AddCommand(scriptCommand);
            return scriptCommand;
        }

        /// <summary>
        /// Create a addacquisitionpointer command.
        /// </summary>
        /// <returns>command</returns>
        public ScriptCommandAddAcquisitionPointer CreateCommandAddAcquisitionPointer()
        {
            var scriptCommand = new ScriptCommandAddAcquisitionPointer();
            AddCommand(scriptCommand);
            return scriptCommand;
        }

        /// <summary>
        /// Create a releaseitemrevision command.
        /// </summary>
        /// <returns>command</returns>
        public ScriptCommandReleaseItemRevision CreateCommandReleaseItemRevision()
        {
            // The only factory that hands the group's script base data path on to the command it
            // creates.
            var scriptCommand = new ScriptCommandReleaseItemRevision(_scriptBaseDataPath);
            AddCommand(scriptCommand);
            return scriptCommand;
        }


        /// <summary>
        /// Create a additemlink command.
        /// </summary>
        /// <returns>command</returns>
        public ScriptCommandAddItemLink CreateCommandAddItemLink()
        {
            var scriptCommand = new ScriptCommandAddItemLink();
            AddCommand(scriptCommand);
            return scriptCommand;
        }

        public ScriptCommandUpdateItem CreateCommandUpdateItem()
        {
            var scriptCommand = new ScriptCommandUpdateItem();
            AddCommand(scriptCommand);
            return scriptCommand;
        }

        /// <summary>
        /// Identifier and root path are set once here and never change for the group's lifetime.
        /// </summary>
        internal AtomicCommandGroup(string groupIdentifier, string scriptBaseDataPath)
        {
            _commandList = new List<ScriptCommandBase>();
            _identifer = groupIdentifier;
            _scriptBaseDataPath = scriptBaseDataPath;
        }

        private AtomicCommandGroup()
        {
        }

        /// <summary>
        /// Guards against the null list left by the parameterless constructor, so creating commands
        /// on such a group still returns them without failing.
        /// </summary>
        private void AddCommand(ScriptCommandBase command)
        {
            if (_commandList != null)
            {
                _commandList.Add(command);
            }
        }

        #region IXmlSerializable Members

        /// <summary>
        /// Each command is serialized with an XmlSerializer built for its runtime type, so subclass
        /// members are written, not just base ones. Commands that report IsEmpty are skipped, so a
        /// group of only empty commands writes an empty Commands element.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("HRID", _identifer);

            writer.WriteStartElement("Commands");
            foreach (ScriptCommandBase scriptCommandBase in _commandList)
            {
                if (!scriptCommandBase.IsEmpty())
                {
                    var serializer = new XmlSerializer(scriptCommandBase.GetType());
                    serializer.Serialize(writer, scriptCommandBase);
                }
            }
            writer.WriteEndElement();
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotImplementedException();
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        #endregion
    }
}

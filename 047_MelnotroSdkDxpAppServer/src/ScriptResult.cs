/*
 * Parses the XML reply of a script run into a tree of results. The levels are the run, its atomic
 * groups, each group's commands, a command's optional method result and that method's edit
 * results. Each constructor reads its own node with relative XPath and builds the level below, so
 * one ReadFromStream call fills the whole tree. IsSucceeded then walks that tree to turn a failed
 * run into a single error message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;


namespace Melnotro.Sdk.DxpAppServer
{
    public class ScriptResult
    {
        public string Message { get; set; }
        public bool Success { get; set; }
    }

    /// <summary>
    /// Represents the script execute output.
    /// </summary>
    public class ScriptExecuteResult : ScriptResult
    {
        public List<ScriptAtomicGroupResult> AtomicGroupResults { get; private set; }
        public string TaskGUID { get; private set; }

        public ScriptExecuteResult()
        {
            AtomicGroupResults = new List<ScriptAtomicGroupResult>();
        }

        public void ReadFromStream(Stream stream)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(stream);

            // A flag reads true only when its text is exactly "true", so "True" or "1" read as
            // false. Success, Message and TaskGUID must all be present, since a missing node makes
            // SelectSingleNode return null and InnerText throw.
            Success = xmlDocument.SelectSingleNode("/ExecuteScriptResult/Success").InnerText == "true";
            Message = xmlDocument.SelectSingleNode("/ExecuteScriptResult/Message").InnerText;
            TaskGUID = xmlDocument.SelectSingleNode("/ExecuteScriptResult/TaskGUID").InnerText;

            // Groups are kept in document order; with no AtomicGroups element the list simply
            // stays empty.
            var nodeList = xmlDocument.SelectNodes("/ExecuteScriptResult/AtomicGroups/item");
            foreach (XmlNode node in nodeList)
            {
                var atomicGroupResult = new ScriptAtomicGroupResult(node);
                AtomicGroupResults.Add(atomicGroupResult);
            }
        }

        /// <summary>
        /// Returns Success, and on success errorMessage stays empty. On failure it descends only
        /// through failing groups, then failing commands whose method result also failed, then
        /// failing edit results.
        /// </summary>
        public bool IsSucceeded(out string errorMessage)
        {
            errorMessage = string.Empty;
            if (!Success)
            {
                foreach (var atomicGroupResult in AtomicGroupResults)
                {
                    if (!atomicGroupResult.Success)
                    {
                        foreach (var commandResult in atomicGroupResult.CommandResults)
                        {
                            if (!commandResult.Success
                                && commandResult.MethodResult != null
                                && !commandResult.MethodResult.Success)
                            {
                                foreach (var editResult in commandResult.MethodResult.Results)
                                {
                                    if (!editResult.Success)
                                    {
                                        // Operation and edit message are joined without a
                                        // separator, for example "UpdateALU_Items" and "Item not
                                        // found" give "UpdateALU_ItemsItem not found". A later
                                        // failing edit result overwrites an earlier one, so the
                                        // last one wins.
                                        errorMessage = commandResult.Operation + editResult.Message;
                                    }
                                }
                            }
                        }
                    }
                }

                // Falls back to the run's own Message, or to "Unknown error." when that is blank
                // too.
                if (string.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = string.IsNullOrWhiteSpace(Message) ? errorMessage = "Unknown error." : errorMessage = Message;
            }

            return Success;
        }
    }

    public class ScriptAtomicGroupResult : ScriptResult
    {
        public List<ScriptCommandResult> CommandResults { get; private set; }
        public string HRID { get; set; }

        /// <summary>
        /// Success, Message and HRID must be present. Commands come from Commands/item in document
        /// order.
        /// </summary>
        public ScriptAtomicGroupResult(XmlNode xmlNode)
        {
            CommandResults = new List<ScriptCommandResult>();
            Success = xmlNode.SelectSingleNode("./Success").InnerText == "true";
            Message = xmlNode.SelectSingleNode("./Message").InnerText;
            HRID = xmlNode.SelectSingleNode("./HRID").InnerText;

            var nodeList = xmlNode.SelectNodes("./Commands/item");
            foreach (XmlNode node in nodeList)
            {
                var commandResult = new ScriptCommandResult(node);
                CommandResults.Add(commandResult);
            }
        }
    }

    public class ScriptCommandResult : ScriptResult
    {
        public string Operation { get; set; }
        public MethodResult MethodResult { get; set; }

        /// <summary>
        /// Reads only Operation and the optional MethodResult. Success and Message keep their
        /// defaults, false and null.
        /// </summary>
        public ScriptCommandResult(XmlNode xmlNode)
        {
            Operation = xmlNode.SelectSingleNode("./Operation").InnerText;
            var methodResultNode = xmlNode.SelectSingleNode("./MethodResult");
            if (methodResultNode != null)
                this.MethodResult = new MethodResult(methodResultNode);
        }
    }

    public class MethodResult : ScriptResult
    {
        public List<EditResult> Results { get; private set; }

        /// <summary>
        /// A missing Results element leaves an empty list, while Success and Message are required.
        /// </summary>
        public MethodResult(XmlNode xmlNode)
        {
            Results = new List<EditResult>();
            Success = xmlNode.SelectSingleNode("./Success").InnerText == "true";
            Message = xmlNode.SelectSingleNode("./Message").InnerText;
            XmlNodeList nodeList = xmlNode.SelectNodes("./Results/item");
            foreach (XmlNode node in nodeList)
            {
                var result = new EditResult(node);
                Results.Add(result);
            }
        }
    }

    public class EditResult : ScriptResult
    {
        private string Guid { get; set; }

        /// <summary>
        /// All three children, Success, Message and GUID, must be present or the constructor
        /// throws.
        /// </summary>
        public EditResult(XmlNode xmlNode)
        {
            Success = xmlNode.SelectSingleNode("./Success").InnerText == "true";
            Message = xmlNode.SelectSingleNode("./Message").InnerText;
            Guid = xmlNode.SelectSingleNode("./GUID").InnerText;
        }
    }
}

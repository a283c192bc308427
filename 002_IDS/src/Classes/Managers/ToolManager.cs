/*
 * Adds, updates, soft-removes and reads the tools of a space. Removal sets Active to 0, and every
 * read and update filters on Active 1, so a removed tool stays stored but behaves as absent.
 */
using System;
using System.Linq;
using IDS.Contract;
using IDS.Data;

namespace IDS.Classes.Managers
{
    /// <summary>
    /// The tools (links) of a space, IDS_Tool. A removed tool is kept with Active 0.
    /// </summary>
    public class ToolManager
    {
        public void DoAddTool(ActionRequest request, IDS_Tool idsTool)
        {
            if (idsTool == null || string.IsNullOrEmpty(idsTool.SpaceID))
            {
                throw new Exception("Failed to add tool: SpaceGUID can not be empty");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The caller's ToolID is placed in Guid before initialisation. After saving, the
                // stored Guid is written back to idsTool.ToolID.
                var tool = new IDSTool { Guid = idsTool.ToolID };
                tool.InitializeNewObject(request, false);
                tool.Active = 1;
                tool.CopyFromIDSTool(idsTool);
                context.Tools.Add(tool);
                context.SaveChanges();
                idsTool.ToolID = tool.Guid;
            }
        }

        public void DoUpdateTool(ActionRequest request, IDS_Tool idsTool)
        {
            if (idsTool == null || string.IsNullOrEmpty(idsTool.ToolID))
            {
                throw new Exception("Failed to update tool: ToolGUID can not be empty");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Only active tools can be updated, so updating a removed tool throws the
                // not-exist error.
                var tool = context.Tools.FirstOrDefault(x => x.Guid.Equals(idsTool.ToolID) && x.Active == 1);
                if (tool == null)
                {
                    throw new Exception("Failed to update tool: This tool does not exist");
                }
                tool.CopyFromIDSTool(idsTool);
                tool.ObjectUpdated(request);
                context.SaveChanges();
            }
        }

        public void DoRemoveTool(ActionRequest request, string toolGuid)
        {
            if (string.IsNullOrEmpty(toolGuid))
            {
                throw new Exception("Failed to remove tool: ToolGUID can not be empty");
            }

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var tool = context.Tools.FirstOrDefault(x => x.Guid.Equals(toolGuid) && x.Active == 1);
                if (tool == null)
                {
                    throw new Exception("Failed to remove tool: This tool does not exist");
                }
                // The row stays in the table with Active 0, and DoGetTool and DoGetTools no longer
                // return it.
                tool.Active = 0;
                tool.ObjectUpdated(request);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// The active tool, or null.
        /// </summary>
        public IDS_Tool DoGetTool(string toolGuid)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var tool = context.Tools.FirstOrDefault(x => x.Guid.Equals(toolGuid) && x.Active == 1);
                return tool == null ? null : tool.ToIdsTool();
            }
        }

        /// <summary>
        /// The active tools of a space in their order.
        /// </summary>
        public IDS_Tools DoGetTools(string spaceGuid)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The tools are sorted by their Order value in ascending order. A space with no
                // active tools gives an empty Records list rather than null.
                var tools = context.Tools.Where(x => x.SpaceGuid.Equals(spaceGuid) && x.Active == 1).OrderBy(x => x.Order).ToList();
                var result = new IDS_Tools { Records = new _IDS_ToolList() };
                result.Records.AddRange(tools.Select(x => x.ToIdsTool()));
                return result;
            }
        }
    }
}

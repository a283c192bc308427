/*
 * Search and sort criteria for part request task lists, built on the shell's base search
 * parameters. Every field is a string with no checks here.
 */
using Melnotro.DxpAppServer.Shell.Classes;

namespace Melnotro.DxpAppServer.PartRequestsManagement.Classes
{
    public class TaskSearchParameters : BaseSearchParameters
    {
        public string Id { get; set; }
        public string Hash { get; set; }
        public string Description { get; set; }
        public string AssigneeUserGuid { get; set; }
        public string CreatorGuid { get; set; }

        public string AssigneeUser { get; set; }
        public string Creator { get; set; }

        public string Manufacturer { get; set; }
        public string ManufacturerPartNumbers { get; set; }
        public string Parts { get; set; }
        
        /// <summary>
        /// SortField and SortDirection are passed as free text, so callers must supply values the
        /// search accepts.
        /// </summary>
        public string SortField { get; set; }
        public string SortDirection { get; set; }
    }
}

/*
 * Holds the data for one project-details row: identifiers, status, user name and SVN revision, all
 * kept as strings.
 */
using System;

namespace Melnotro.DxpAppServer.ProjectsManagement.Classes
{
    public class ProjectDetailsItem
    {
        public string Guid { get; set; }
        public string ParentGuid { get; set; }
        public string Hrid { get; set; }      
        public string Status { get; set; }    
        public string UserName { get; set; }
        public string SvnRevision { get; set; }
    }
}

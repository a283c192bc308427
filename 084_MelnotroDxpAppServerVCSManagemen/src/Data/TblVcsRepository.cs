/*
 * Entity row for a version-control repository, holding audit fields and connection credentials. It
 * has two navigation collections: the user links and the projects that point at it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Melnotro.DxpAppServer.VCSManagement.Data 
{
	public class TblVcsRepository 
	{
		public string Guid { get; set; } 
		public string Hrid { get; set; } 
		public string Url { get; set; } 
		public int IsExternal { get; set; } 
		public string Description { get; set; } 
		public string CreatedByGuid { get; set; } 
		public string LastModifiedByGuid { get; set; } 
		public DateTime CreatedAt { get; set; } 
		public DateTime LastModifiedAt { get; set; } 
		public string Username { get; set; } 
		public string Password { get; set; }

        /// <summary>
        /// On a collection, ForeignKey names the property on the dependent type that holds this
        /// repository's Guid. Here that is TblVcsRepositoryUser.VcsRepositoryGuid.
        /// </summary>
        [ForeignKey("VcsRepositoryGuid")]
        public virtual ICollection<TblVcsRepositoryUser> Users { get; set; }

        /// <summary>
        /// Projects are matched through TblPjsProject.RepositoryGuid.
        /// </summary>
        [ForeignKey("RepositoryGuid")]
        public virtual ICollection<TblPjsProject> Projects { get; set; }
    }
}

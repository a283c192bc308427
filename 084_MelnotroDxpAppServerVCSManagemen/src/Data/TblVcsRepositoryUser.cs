/*
 * Entity row linking a repository to a user by user name. It also has an optional reference to the
 * matching IDS user row.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Melnotro.DxpAppServer.VCSManagement.Data 
{
	public class TblVcsRepositoryUser 
	{
		public string Guid { get; set; } 
		public string CreatedByGuid { get; set; } 
		public string LastModifiedByGuid { get; set; } 
		public DateTime CreatedAt { get; set; } 
		public DateTime LastModifiedAt { get; set; } 
		public string Username { get; set; } 
		public string VcsRepositoryGuid { get; set; } 
		public string IdsUserGuid { get; set; }

        /// <summary>
        /// IdsUserGuid is the foreign key for IdsUser. It is loaded when
        /// VcsRepository.GetRepositoryByGuid includes Users.IdsUser.
        /// </summary>
        [ForeignKey("IdsUserGuid")]
        public virtual TblIdsUser IdsUser { get; set; } 
	}
}

/*
 * Entity row for a project, tied to one repository through RepositoryGuid.
 */
namespace Melnotro.DxpAppServer.VCSManagement.Data 
{
	public class TblPjsProject 
	{
		public string Guid { get; set; } 
				public string Hrid { get; set; } 
				public string RepositoryGuid { get; set; } 
				public int IsActive { get; set; } 
	}
}

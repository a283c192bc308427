/*
 * Entity row for a user, mapped to the IDS_USER table by TblIdsUserMap; Active is an int.
 */
namespace Melnotro.DxpAppServer.VCSManagement.Data 
{
	public class TblIdsUser 
	{
		public string Guid { get; set; } 
				public string UserName { get; set; } 
				public string FirstName { get; set; } 
				public string LastName { get; set; } 
				public int Active { get; set; } 
	}
}

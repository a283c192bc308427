/*
 * Builds the group list shown to the current account, taken from that account's groups through
 * Utils.GetGroups. The constructor makes sure GroupList is never null on a new instance.
 * GroupViewModel holds the data for one group.
 */
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.Web;
using UserManagement.Classes;

namespace UserManagement.ViewModels
{
    public class GroupsViewModel
    {
        public GroupsViewModel()
        {
            GroupList = new List<DXPGroup>();
        }   

        public List<DXPGroup> GroupList { get; set; }

        public static GroupsViewModel Create()
        {
            return new GroupsViewModel
            {
                GroupList = (List<DXPGroup>)Utils.GetGroups(
                    IDSUtils.CurrentProvider().GetAccountInfo().Groups,
                    true,
                    true
                )
            };
        }
    }

    public class GroupViewModel
    {
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public HashSet<string> Permissions { get; set; }
        public int CountMembers { get; set; }   
    }

}

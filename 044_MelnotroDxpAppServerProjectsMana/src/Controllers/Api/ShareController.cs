/*
 * Lists, adds and removes a project's sharing entries, mapping between the current provider's
 * users and groups and the access-control records held by the security and projects repositories.
 * Get joins the project's access list with the account's users and groups, adds a public entry
 * when one exists, and turns each record's rights into "Read" or "ReadWrite". Post and Delete work
 * the other way: they resolve each id to a user, a group or the public trustee and build an
 * ACLObject through PrepareAclObject before passing it to the projects repository. Rights are
 * stored as 1 for Read and 15 for anything else.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Melnotro.DxpAppServer.ProjectsManagement.Classes;
using Melnotro.DxpAppServer.ProjectsManagement.Models;
using Melnotro.DxpAppServer.Shell.Classes.Sharing;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VcsServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.Sdk.DxpAppServer.Projects;

using TACLTrusteeType = Melnotro.DxpAppServer.ProjectsManagement.SecurityService.TACLTrusteeType;

namespace Melnotro.DxpAppServer.ProjectsManagement.Controllers.Api
{
    public static class ShareHelpers
    {
        /// <summary>
        /// convert image name to url to image
        /// </summary>
        public static string ToIcon(this string imageName)
        {
            // For example "user.png" becomes "/shell/content/images/sharing/user.png".
            return String.Format("/shell/content/images/sharing/{0}",imageName);
        }
        /// <summary>
        /// convert idsuser to shareitem 
        /// </summary>
        public static ShareGroupItem ToShareGroupItem(this IDSUser model,string accessRight)
        {
            // GetUserInfo runs once per converted user, and IsYou marks the entry that belongs to
            // the signed-in caller.
            var userAccountInfo = IDSUtils.CurrentProvider().IDSClient.GetUserInfo(IDSUtils.CurrentUser().SessionID);
            var shareItem = new ShareGroupItem(model.UserId, FormatUserName(model), ToIcon("user.png"),accessRight,ShareType.User)
                                {
                                    IsYou = userAccountInfo.UserId == model.UserId
                                };
            return shareItem;
        }
        /// <summary>
        /// get formatted user name 
        /// </summary>
        public static string FormatUserName(this IDSUser user)
        {
            // Each missing part falls back to UserName: FirstName "A", an empty LastName and
            // UserName "u1" give "A u1", and with neither name the result is "u1 u1".
            return string.Format("{0} {1}",
                                 string.IsNullOrEmpty(user.FirstName) ? user.UserName : user.FirstName,
                                 string.IsNullOrEmpty(user.LastName) ? user.UserName : user.LastName);
        }
    }
    public class SharesController : ApiController
    {
        private readonly IProjectsRepository projectRepository;
        private readonly ISecurityRepository securityRepository;

        public SharesController(IProjectsRepository projectRepository, ISecurityRepository securityRepository )
        {
            this.projectRepository = projectRepository;
            this.securityRepository = securityRepository;
        }

        [HttpGet]
        public IEnumerable<ShareGroupItem> Get(string projectId)
        {
            if (string.IsNullOrEmpty(projectId))
                throw new Exception("Project Guid is empty");

            var project = projectRepository.GetProjectByGuid(projectId);
            if (project == null)
                throw new Exception("Project not found in database");
            
            
            // Records from this list are matched by TrusteeGUID against user ids, group ids and
            // the fixed public trustee below.
            var trustedObjects = securityRepository.GetAccessList(Classes.Utils.SessionId, projectId);
            //load user
            var account = IDSUtils.CurrentProvider().GetAccountInfo();
            // A record becomes a user entry only if its TrusteeGUID equals a user id and its type
            // is ttUser; rights 1 read as "Read", and any other value, such as 15, reads as
            // "ReadWrite".
            var users = (from user in account.Users
                         join acl in trustedObjects.Records on user.UserId equals acl.TrusteeGUID
                         select new { user, acl }).Where(e=>e.acl.TrusteeType==TACLTrusteeType.ttUser).Select(e => ShareHelpers.ToShareGroupItem(e.user, e.acl.AccessRights==1?"Read":"ReadWrite"));
            //load groups
            var accountGroups = account.Groups.Select(accountGroup => new
            {
                id = accountGroup.First(x => x.Name == "GroupId").Value,
                name = accountGroup.First(x => x.Name == "Name").Value

            });
            // Groups arrive as name/value pairs, so GroupId and Name are read out first (First
            // throws if either is absent) and then joined with the ttGroup records.
            var groups = (from @group in accountGroups
                         join acl in trustedObjects.Records on @group.id equals acl.TrusteeGUID
                         select new { g= @group, acl }).Where(e=>e.acl.TrusteeType==TACLTrusteeType.ttGroup).Select(e => new ShareGroupItem(e.g.id, e.g.name, ShareHelpers.ToIcon("img-5.png"), e.acl.AccessRights == 1 ? "Read" : "ReadWrite",ShareType.Group));
            
            //load everyone
            var everyoneAcl = trustedObjects.Records.FirstOrDefault(r => r.TrusteeGUID == "044927FF-D489-11E1-A429-385E32E0CE67" && r.TrusteeType == TACLTrusteeType.ttPublic);
            // The public record is found by a fixed trustee GUID with type ttPublic and is shown
            // with id "everyone", which GetAccountUserById maps back to that GUID.
            var everyone = everyoneAcl == null ? new ShareGroupItem[] { } : new []{new ShareGroupItem("everyone", "Public", ShareHelpers.ToIcon("public.png"),everyoneAcl.AccessRights == 1 ? "Read" : "ReadWrite",ShareType.User)};
            // The result runs users, then groups, then the public entry; the LINQ queries are
            // deferred and run only when the caller enumerates them.
            return users.Concat(groups).Concat(everyone);    
        }

        [HttpPost]
        public void Post(string projectId, [FromBody]ShareModel model)
        {
            var account = IDSUtils.CurrentProvider().GetAccountInfo();

            // Every id in ShareIds is saved with the same ShareType and Permission.
            foreach (var shareItem in model.ShareIds)
            {

                if(model.ShareType==ShareType.User)
                {
                    var user = GetAccountUserById(account, shareItem.Id);

                    // A user named "*" is the public trustee built by GetAccountUserById, so it is
                    // stored as ttPublic rather than ttUser.
                    SaveAclObject(projectId, user.UserId,user.UserName.Equals("*")?TACLTrusteeType.ttPublic:TACLTrusteeType.ttUser,model.Permission);
                    
                }
                if (model.ShareType == ShareType.Group)
                {
                    SaveAclObject(projectId, shareItem.Id, TACLTrusteeType.ttGroup, model.Permission);

                }
            }
            
        }
        [HttpDelete]
        public void Delete(string projectId, string id)
        {
            var account = IDSUtils.CurrentProvider().GetAccountInfo();
            var user = GetAccountUserById(account, id);
            // None reaches PrepareAclObject and is encoded as 15, the same as ReadWrite.
            var accessType = AccessType.None;
            // An id that matches no account user is removed as a group id.
            if(user!=null)
                RemoveAclObject(projectId,user.UserId, user.UserName.Equals("*") ? TACLTrusteeType.ttPublic : TACLTrusteeType.ttUser, accessType);
            else
                RemoveAclObject(projectId, id,TACLTrusteeType.ttGroup,accessType);

        }

        private IDSUser GetAccountUserById(IDSAccount account, string userId)
        {
            
            // Both "*" and "everyone" in any case map to a built user with the fixed public
            // trustee GUID and UserName "*", which callers test to choose ttPublic.
            if (userId == "*" || userId.Equals("everyone", System.StringComparison.InvariantCultureIgnoreCase))
            {
                return new IDSUser
                           {
                               UserId = "044927FF-D489-11E1-A429-385E32E0CE67",
                               UserName = "*"
                           };
            }
            // Returns null when no account user has this id, which Delete uses to fall back to a
            // group.
            return account.Users.FirstOrDefault(u => u.UserId == userId);
            
        }
        /// <summary>
        /// Post and Delete both build their record here; ObjectType is set to "Project", and every
        /// access type except Read becomes 15.
        /// </summary>
        private ACLObject PrepareAclObject(string objectGuid, string subjectGuid, TACLTrusteeType trustType, AccessType accessType)
        {
            return new ACLObject
                       {
                           ObjectGUID = objectGuid,
                           ObjectType = "Project",
                           TrusteeGUID = subjectGuid,
                           TrusteeType = (int)trustType,
                           AccessRights = accessType == AccessType.Read ? 1 : 15
                       };
        }
        private void SaveAclObject(string objectGuid, string subjectGuid, TACLTrusteeType trustType, AccessType accessType)
        {
            projectRepository.AddSharing(PrepareAclObject(objectGuid, subjectGuid, trustType, accessType));

        }
        private void RemoveAclObject(string objectGuid, string subjectGuid, TACLTrusteeType trustType, AccessType accessType)
        {
            projectRepository.DeleteSharing(PrepareAclObject(objectGuid, subjectGuid, trustType, accessType));

        }
    }
}

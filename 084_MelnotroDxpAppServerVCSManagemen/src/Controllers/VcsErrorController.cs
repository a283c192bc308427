/*
 * Provides JSON repair actions that work on repository folders and repository database records
 * separately, so a folder and its record can be created or removed independently of each other.
 * Each action requires membership in one fixed group GUID. Any exception, including a failed
 * permission check, comes back as Success = false with the exception message rather than as an
 * HTTP error. Folder work goes through a VcsWorker created lazily from the caller's session.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.VCSManagement.Models;
using System.Transactions;
using System.Security.Authentication;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.Sdk.DxpAppServer.VcsServiceProxy;
using Melnotro.DxpAppServer.Shell.Classes.Sharing;
using Web = Melnotro.Sdk.DxpAppServer.Web;
using Lazy = System.Lazy<Melnotro.DxpAppServer.VCSManagement.Classes.VcsWorker>;
using Melnotro.DxpAppServer.VCSManagement.Data;


namespace Melnotro.DxpAppServer.VCSManagement.Controllers
{
    [VaultAuthorize]
    public class VcsErrorController : Controller
    {
        private IVcsRepository svnRepository;
        private Lazy vcsWorker;

        public VcsErrorController(IVcsRepository svnRepository)
        {
            this.svnRepository = svnRepository;
            vcsWorker = new Lazy(() =>
                                 new VcsWorker(Web.IDSUtils.CurrentUser().SessionID));

        }

        /// <summary>
        /// Permission is checked through Membership.Provider cast with "as" to
        /// IDSMembershipProvider. If the provider is another type the cast gives null, and the
        /// resulting exception is returned as a failed result. Only the folder is removed; any
        /// record stays.
        /// </summary>
        [HttpPost]
        public JsonResult RemoveRepository(string repositoryName)
        {
            try
            {
                var iDSWebMembershipProvider = Membership.Provider as IDSMembershipProvider;
                var ids = iDSWebMembershipProvider.IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);

                if (!ids.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793"))
                {
                    throw new Exception("You have no permission to this operation");
                }

                vcsWorker.Value.RemoveRepository(repositoryName);

                return Json(new { Success = true, Message = "The repository folder was successfully removed" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { Success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Creates only the folder and returns the GUID from VcsWorker.CreateRepository under the
        /// key RepositioryGuid; clients read that exact key.
        /// </summary>
        [HttpPost]
        public JsonResult CreateRepository(string repositoryName)
        {
            try
            {
                var iDSWebMembershipProvider = Membership.Provider as IDSMembershipProvider;
                var ids = iDSWebMembershipProvider.IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);

                if (!ids.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793"))
                {
                    throw new Exception("You have no permission to this operation");

                }

                var repositoryGuid = vcsWorker.Value.CreateRepository(repositoryName);

                var result = new { Success = true, RepositioryGuid = repositoryGuid, Message = "The repository folder was successfully created" };

                return Json(result);
            }
            catch (Exception ex)
            {
                return Json(new { Success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Writes a record for an internal repository (IsExternal = 0) named repositoryName,
        /// stamped with the caller as creator and last modifier, with no URL or description. No
        /// folder is created here.
        /// </summary>
        [HttpPost]
        public JsonResult CreateDatabaseRecord(string repositoryName)
        {
            try
            {
                var ids = Web.IDSUtils.CurrentProvider().IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);

                if (!ids.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793"))
                {
                    throw new Exception("You have no permission to this operation");
                }

                var repository = new TblVcsRepository();
                repository.IsExternal = 0;
                repository.CreatedByGuid = ids.UserId;
                repository.Hrid = repositoryName;
                repository.LastModifiedAt = DateTime.Now;
                repository.LastModifiedByGuid = ids.UserId;

                svnRepository.InsertOrUpdate(repository);
                svnRepository.Save();

                return Json(new { Success = true, Message = "The database record was successfully created" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { Success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Deletes and saves only the record with this GUID. Any folder stays until
        /// RemoveRepository is called.
        /// </summary>
        [HttpPost]
        public JsonResult RemoveDatabaseRecord(string repositoryGuid)
        {
            try
            {
                var ids = Web.IDSUtils.CurrentProvider().IDSClient.GetUserInfo(Web.IDSUtils.CurrentUser().SessionID);

                if (!ids.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793"))
                {
                    throw new Exception("You have no permission to this operation");
                }

                svnRepository.Delete(repositoryGuid);
                svnRepository.Save();

                return Json(new { Success = true, Message = "The database record was successfully removed" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { Success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        
    }
}

/*
 * Exposes repository operations as SOAP web methods, each taking a session id from which a new
 * VcsWorker is built for that call. Every method that changes repositories or permissions first
 * calls ValidateDbReadOnly, which throws in slave mode before any worker is built. The two read
 * methods work in either mode. They turn records into VcsRepositoryInfo objects through
 * ConvertToDto, which uses slave mode to pick the host for internal svn URLs and to decide whether
 * an access check runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.VCSManagement.Data;
using Melnotro.DxpAppServer.SvnLib;
using Melnotro.NetConfiguration.Classes;
using Melnotro.VaultCommon;

namespace Melnotro.DxpAppServer.VCSManagement
{
  [WebService(Namespace = "http://tempuri.org/")]
  [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
  [System.ComponentModel.ToolboxItem(false)]
  public class VcsWebService : System.Web.Services.WebService
  {
    [WebMethod]
    public string CreateRepository(string sessionId, string repositoryPath)
    {
      ValidateDbReadOnly();
      return GetWorker(sessionId).CreateRepository(repositoryPath);
    }

    [WebMethod]
    public void CreateDirectory(string sessionId, string repositoryGuid, string directoryName)
    {
      ValidateDbReadOnly();
      GetWorker(sessionId).CreateDirectory(repositoryGuid, directoryName);
    }

    [WebMethod]
    public void GrantUserPermissionOnRepository(string sessionId, string repositoryPath, string userName, AccessType accessType)
    {
      ValidateDbReadOnly();
      GetWorker(sessionId).GrantUserPermissionOnRepository(repositoryPath, userName, accessType);
    }

    [WebMethod]
    public void GrantGroupPermissionOnRepository(string sessionId, string repositoryPath, string groupName, AccessType accessType)
    {
      ValidateDbReadOnly();
      GetWorker(sessionId).GrantGroupPermissionOnRepository(repositoryPath, groupName, accessType);
    }

    [WebMethod]
    public void RemoveRepository(string sessionId, string repositoryPath)
    {
      ValidateDbReadOnly();
      GetWorker(sessionId).RemoveRepository(repositoryPath);
    }

    [WebMethod]
    public void RemoveRepositoryPermissions(string sessionId, string repositoryPath)
    {
      ValidateDbReadOnly();
      GetWorker(sessionId).RemoveRepositoryPermissions(repositoryPath);
    }

    [WebMethod]
    public void RemoveRepositoryByGuid(string sessionId, string repositoryGuid)
    {
      ValidateDbReadOnly();
      GetWorker(sessionId).RemoveRepositoryByGuid(repositoryGuid);
    }

    [WebMethod]
    public List<VcsRepositoryInfo> GetRepositories(string sessionId)
    {
      var worker = GetWorker(sessionId);
      var result = worker.GetRepositories();
      // Each record is converted with the same worker, so ConvertToDto's access check runs once
      // per repository.
      return result.Select(item => ConvertToDto(item, worker)).ToList();
    }

    [WebMethod]
    public VcsRepositoryInfo GetRepository(string sessionId, string guid)
    {
      var worker = GetWorker(sessionId);
      var vcsRepository = worker.GetRepository(guid);
      return ConvertToDto(vcsRepository, worker);
    }

    private VcsRepositoryInfo ConvertToDto(TblVcsRepository item, VcsWorker worker)
    {
      var isSlaveMode = VaultUtils.IsSlaveMode;
      // In slave mode the host comes from the master sync agent URL. Otherwise it comes from the
      // SERVER_NAME variable of the current request, so this path needs an active HttpContext.
      string serverName = isSlaveMode ? new Uri(AppsServerConfigWrapper.Instance.MasterSyncAgentUrl).Host : HttpContext.Current.Request.ServerVariables["SERVER_NAME"];
      string url = item.IsExternal == (int)RepositoryType.rtInternal
        ? string.Format("svn://{0}/{1}", serverName, item.Hrid)
        : item.Url;
      return new VcsRepositoryInfo
               {
                 GUID = item.Guid,
                 HRID = item.Hrid,
                 IsExternal = item.IsExternal,
                 Url = url,
                 Accessible = isSlaveMode ? true.ToString() : worker.CheckSvnRights(item).ToString()
               };
    }

    private VcsWorker GetWorker(string sessionId)
    {
      // No worker is cached; every call builds a new one bound to the given session id.
      return new VcsWorker(sessionId);
    }

    private void ValidateDbReadOnly()
    {
      // Slave mode blocks every change by throwing a plain Exception, which the web service
      // returns to the caller as a SOAP fault.
      if (VaultUtils.IsSlaveMode)
        throw new Exception("Synchronization with SVN disabled. In this mode you can work only with existing external repositories");
    }
  }
}

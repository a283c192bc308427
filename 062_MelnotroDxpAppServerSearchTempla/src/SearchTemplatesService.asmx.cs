/*
 * ASMX SOAP endpoint for search templates and their sharing ACLs. Each web method builds a new
 * STSManager from the caller's session id and delegates to it, and the service keeps no per-caller
 * state between calls. Methods that write, meaning template add, delete and update plus sharing
 * changes, call CheckDatabaseReadOnly first, so in slave mode they throw before any manager is
 * created. Read methods skip that check and work in either mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services;
using Melnotro.DxpAppServer.SearchTemplatesService.Classes.STSManager;
using Melnotro.DxpAppServer.SearchTemplatesService.Data;
using Melnotro.VaultCommon;
using NLog;

namespace Melnotro.DxpAppServer.SearchTemplatesService
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class SearchTemplatesService : WebService 
    {
        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        private STSManager GetManager(string username, string password)
        {
            return new STSManager(username, password);
        }

        private STSManager GetManager(string sessionId)
        {
            return new STSManager(sessionId);
        }

        [WebMethod]
        public STS_TEMPLATE AddSearchTemplate(string sessionId, STS_TEMPLATE template)
        {
            // The order matters here: the mode check runs before GetManager, so a write request in
            // read-only mode never opens a session-backed manager.
            CheckDatabaseReadOnly();
            var manager = GetManager(sessionId);
            return manager.AddTemplate(template);
        }

        [WebMethod]
        public List<STS_TEMPLATE> AddSearchTemplates(string sessionId, List<STS_TEMPLATE> templates)
        {
            CheckDatabaseReadOnly();
            var manager = GetManager(sessionId);
            return manager.AddTemplates(templates);
        }

        [WebMethod]
        public void DeleteSearchTemplate(string sessionId, STS_TEMPLATE template)
        {
            CheckDatabaseReadOnly();
            var manager = GetManager(sessionId);
            manager.DeleteTemplate(template);
        }

        [WebMethod]
        public STS_TEMPLATE GetSearchTemplateByGUID(string sessionId, string templateGuid)
        {
            var manager = GetManager(sessionId);
            return manager.GetTemplateByGuid(templateGuid);
        }

        [WebMethod]
        public List<STS_TEMPLATE> GetSearchTemplates(string sessionId)
        {
            var manager = GetManager(sessionId);
            return manager.GetTemplates();
        }

        [WebMethod]
        public void UpdateSearchTemplate(string sessionId, STS_TEMPLATE template)
        {
            CheckDatabaseReadOnly();
            var manager = GetManager(sessionId);
            // This endpoint always passes an empty string as UpdateTemplate's second argument.
            manager.UpdateTemplate(template, "");
        }

        [WebMethod]
        public bool HasPermissionOnTemplate(string sessionId, int level, string templateGuid)
        {
            var manager = GetManager(sessionId);
            return manager.HasPermissionOnTemplate( level, templateGuid);
        }

        [WebMethod]
        public void AddSharing(string sessionId, ACLDATA ACL)
        {
            CheckDatabaseReadOnly();
            var manager = GetManager(sessionId);
            manager.AddSharing(ACL);
        }

        [WebMethod]
        public void DeleteSharing(string sessionId, ACLDATA ACL)
        {
            CheckDatabaseReadOnly();
            var manager = GetManager(sessionId);
            manager.DeleteSharing(ACL);
        }

        [WebMethod]
        public List<ACLDATA> GetACL(string sessionId, string templateGuid)
        {
            var manager = GetManager(sessionId);
            return manager.GetAcl(templateGuid);
        }

        /// <summary>
        /// VaultUtils.IsSlaveMode is checked on every write call. The plain Exception thrown here
        /// reaches the SOAP client as a fault carrying this message.
        /// </summary>
        private static void CheckDatabaseReadOnly()
        {
            if (VaultUtils.IsSlaveMode)
                throw new Exception("Vault works in slave (read only) mode. Operation not allowed.");
        }
    }
}

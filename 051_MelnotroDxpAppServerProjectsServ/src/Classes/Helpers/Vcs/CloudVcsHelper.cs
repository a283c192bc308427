/*
 * Creates cloud VCS storage for a project through a SOAP service client built from the
 * "VCSServiceSoap" endpoint configuration. The client is called with the session id held by the
 * base class. CreateDirectory fills in the project's repository GUID and sets the path to root.
 * Delete and permission updates do nothing here. Repository lookup throws.
 */
using System;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.DxpAppServer.ProjectsService.VcsService;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Vcs
{
    public class CloudVcsHelper : CommonVcsHelper
    {
        private VCSServiceSoapClient service;

        public CloudVcsHelper(string sessionId) : base(sessionId)
        {
            ServiceEndpointDescriptor desc = MelnotroConfigurationManager.GetServiceEndPointByName("VCSServiceSoap");
            service = new VCSServiceSoapClient(desc.Binding, desc.Address);
        }

        public override PJS_PROJECT CreateDirectory(PJS_PROJECT project)
        {
            // ACCESSTYPE 1 selects private storage and any other value selects public storage. The
            // storage name is "HRID-GUID", so HRID "P7" and GUID "ab12" give "P7-ab12".
            if (project.ACCESSTYPE == 1)
            {
                project.REPOSITORYGUID = service.CreatePrivateStorage(SessionId, string.Format("{0}-{1}", project.HRID, project.GUID), project.GUID);
                project.REPOSITORYPATH = "/";
            }
            else
            {
                project.REPOSITORYGUID = service.CreatePublicStorage(SessionId, string.Format("{0}-{1}", project.HRID, project.GUID), project.GUID);
                project.REPOSITORYPATH = "/";
            }

            return project;
        }

        public override void DeleteDirectory(PJS_PROJECT project)
        {
        }

        public override void UpdateDirectoryPermissions(PJS_PROJECT project, ACLDATA acl, bool isGrant)
        {
        }

        /// <summary>
        /// Callers of this mode get NotImplementedException instead of a null result.
        /// </summary>
        public override VcsRepositoryInfo GetRepositoryByGuid(string id)
        {
            throw new NotImplementedException();
        }
    }
}

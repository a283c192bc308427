/*
 * Stores, looks up and removes PlmData records through a repository, after checking every call's
 * session ID against an identity service. Each public operation null-checks its arguments, then
 * resolves the session to a user ID through ValidateSessingAndGetUserId before touching the
 * repository. Only SetIds uses that ID, stamping creator and creation time on each record before
 * storing them. Exceptions are logged by PlmSyncServiceErrorHandler, which leaves the fault
 * message unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using PlmSyncService.Code;
using PlmSyncService.Contracts;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Dispatcher;
using System;
using System.ServiceModel.Channels;
using Melnotro.NetConfiguration.Classes;
using PlmSyncService.Data.Repositories;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Behaviors;


namespace PlmSyncService
{
    // One instance per call: Mono's default hands the instance, and so its repository's tracked rows, on to later calls.
    [AspNetCompatibilityRequirements(
        RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    [ServiceErrorBehavior(typeof(PlmSyncServiceErrorHandler))]
    public class PlmSyncService : IPlmSyncService
    {
        readonly PlmDataRepository plmDataRepository;

        public PlmSyncService()
        {
            this.plmDataRepository = new PlmDataRepository();
        }

        public void SetIds(string sessionId, PlmData[] data)
        {
            Guard.NotNull(data, "data");

            // The null check on data runs first, so a null array is rejected before the identity
            // service is contacted.
            var userId = ValidateSessingAndGetUserId(sessionId);
            foreach (var elem in data)
            {
                elem.CreatedBy = userId;
                // DateTime.Now is local server time and is read once per element, so records in
                // one batch can carry slightly different times.
                elem.Created = DateTime.Now;
            }

            this.plmDataRepository.Store(data);
        }

        public IEnumerable<PlmData> GetAll(string sessionId)
        {
            var userId = ValidateSessingAndGetUserId(sessionId);
            return this.plmDataRepository.FindAll();
        }

        public PlmData GetByInnerId(string sessionId, string innerId)
        {
            Guard.NotNull(innerId, "innerId");

            var userId = ValidateSessingAndGetUserId(sessionId);
            return this.plmDataRepository.FindOne(p => p.InnerId == innerId); 
        }

        public PlmData GetByExternalId(string sessionId, string externalId)
        {
            Guard.NotNull(externalId, "externalId");

            var userId = ValidateSessingAndGetUserId(sessionId);
            return this.plmDataRepository.FindOne(p => p.ExternalId == externalId);
        }

        public IEnumerable<PlmData> GetByInnerIds(string sessionId, StringList innerIds)
        {
            Guard.NotNull(innerIds, "innerIds");

            var userId = ValidateSessingAndGetUserId(sessionId);
            // Matches records whose InnerId appears in the list, e.g. ["A","B"] returns records
            // with InnerId A or B; ids with no record simply add nothing.
            return this.plmDataRepository.Find(p => innerIds.Contains(p.InnerId));
        }

        public IEnumerable<PlmData> GetByExternalIds(string sessionId, StringList externalIds)
        {
            Guard.NotNull(externalIds, "externalIds");

            var userId = ValidateSessingAndGetUserId(sessionId);
            return this.plmDataRepository.Find(p => externalIds.Contains(p.ExternalId));
        }

        public void RemoveIds(string sessionId, PlmData[] data)
        {
            Guard.NotNull(data, "data");

            var userId = ValidateSessingAndGetUserId(sessionId);
            this.plmDataRepository.Remove(data);
        }

        private string ValidateSessingAndGetUserId(string sessionId)
        {
            Guard.NotNull(sessionId, "sessionId");

            // A new client is built on every call, with the URL read from configuration each time.
            var identityService = new IDSClient(new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl));
            var ldResult = identityService.ValidateSession(sessionId);
            // String.Equals is ordinal and case-sensitive, so the returned session must match the
            // given ID exactly before the user ID is handed back.
            if (!ldResult.SessionId.Equals(sessionId))
            {
                Guard.ThrowFault("Invalid session ID");
            }

            return ldResult.User.UserId;
        }
    }

    public class PlmSyncServiceErrorHandler : IErrorHandler
    {
        /// <summary>
        /// Left empty, so the fault WCF has already built goes out as is.
        /// </summary>
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {

        }

        public bool HandleError(Exception error)
        {
            NLogHelper.Error(error);
            // Returning false tells WCF the error was only logged, not handled.
            return false;
        }
    }
}

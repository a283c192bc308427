/*
 * Keeps three kinds of database records. ApplicationManager registers, pages through and
 * deactivates DeployedApps rows, each keyed by an instance guid and tied to an organisation guid.
 * EventManager appends Events rows, and PointManager adds a signed amount to a user's Points
 * total. Each public method opens its own DataContext from ConfigWrapper.Helper().GetConnection()
 * and disposes it before returning, so the classes share no state except the database. Methods
 * that change data call SaveChanges inside that using block.
 */
using System;
using System.Linq;

using IDS.Contract;
using IDS.Data;
using IDS.Classes.Managers;

namespace IDS.Classes.Managers
{
    // ================================================================
    /// Application Instance Manager

    public class ApplicationManager
    {
        /// <summary>
        /// Looks up which organisation owns an instance. Only rows with Active == 1 match, so a
        /// deactivated instance throws the same "not found" exception as an unknown guid.
        /// </summary>
        public string DoQueryApplicationInstanceOwnerAccountID(string appInstanceId)
        {
            if (String.IsNullOrEmpty(appInstanceId))
            {
                throw new Exception("Failed to retrieve owner id: Invalid app instances id");
            }
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var appInstance =
                    context
                        .DeployedApps
                        .FirstOrDefault(
                            x => (x.Active == 1) && x.Guid.Equals(appInstanceId));
                if (appInstance == null)
                {
                    throw new Exception("Failed to retrieve owner id: Application bot found");
                }
                return appInstance.OrganisationGuid;
            }
        }

        /// Query application instances (with FIFO queue)
        /// Return List to hold app instance names so that clients can consume.
        /// Due to security concern, no timestamp is returned.
        /// User account id
        /// Max number of records to return, no upper limit
        /// Id of starting record, 0 if start from 1st records
        public IDS_QueryAppInstances DoQueryApplicationInstances(string organisationGuid,
                                                                 int batchSize,
                                                                 string recordLocator)
        {
            if (String.IsNullOrEmpty(organisationGuid))
            {
                throw new Exception("Failed to register application instance: invalid AccountID");
            }
            if (batchSize < 0)
            {
                throw new System.Exception("Invalid batchSize");
            }
            // A batchSize of 0 or anything above 500 becomes 500, so 20 stays 20 and 800 becomes
            // 500. Negative sizes were rejected just above.
            var takeSize = batchSize == 0 || batchSize > 500 ? 500 : batchSize;
            // The record locator is a numeric offset held in a string. An empty or null locator
            // starts at row 0, and a non-numeric string makes Convert.ToInt32 throw a
            // FormatException.
            var skipSize = String.IsNullOrEmpty(recordLocator) ? 0 : Convert.ToInt32(recordLocator);
            var responseRecord = new IDS_QueryAppInstances {Records = new _IDS_AppInstanceList()};
            // Ordering by CreatedAt keeps page boundaries stable between calls. The query is
            // deferred and only runs when the foreach enumerates it, which happens inside this
            // using block while the context is still open.
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // 1. Query using record locator as skip size
                var appInstances =
                    context
                        .DeployedApps
                        .Where(x => (x.Active == 1) && x.OrganisationGuid.Equals(organisationGuid))
                        .OrderBy(x => x.CreatedAt)
                        .Skip(skipSize)
                        .Take(takeSize);

                // 2. create rsult set
                foreach (var appInstance in appInstances)
                {
                    // Only these five fields are copied into the response. CreatedAt is used for
                    // ordering but never leaves the method.
                    responseRecord.Records.Add(
                        new IDS_AppInstance
                            {
                                InstanceID = appInstance.Guid,
                                InstanceName = appInstance.ApplicationName,
                                URL = appInstance.Url,
                                Descriptions = appInstance.Description,
                                Parameters = appInstance.Parameters
                            });
                }
            }
            // The next locator is the offset after this page. For example, a locator of "40" with
            // batchSize 20 returns up to 20 rows and hands back "60".
            responseRecord.RecordLocator = (skipSize + takeSize).ToString(System.Globalization.CultureInfo.InvariantCulture);
            // A page shorter than takeSize marks the end. If exactly takeSize rows remain, Done
            // stays false and the next call returns an empty page with Done true.
            responseRecord.Done = responseRecord.Records.Count < takeSize;
            if (responseRecord.Done)
            {
                // Clearing the locator on the last page tells the client there is nothing more to
                // fetch.
                responseRecord.RecordLocator = null;
            }
            return responseRecord;
        }


        /// Registers an application instance
        /// Extra parameters associated with the application
        public void DoRegisterApplicationInstance(ActionRequest request,
                                                  string organisationGuid,
                                                  string appInstanceGuid,
                                                  string appName, string url, string description, string parameters)
        {
            if (String.IsNullOrEmpty(organisationGuid))
            {
                throw new Exception("Failed to register application instance: invalid AccountID");
            }
            if (String.IsNullOrEmpty(appInstanceGuid))
            {
                throw new Exception("Failed to register application instance: invalid InstanceID");
            }
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The lookup ignores Active, so a deactivated row with the same guid is reused
                // through the update branch instead of being inserted again.
                var owner =
                    context
                        .DeployedApps
                        .FirstOrDefault(x => x.Guid.Equals(appInstanceGuid));

                if (owner != null)
                {
                    // Only an active row owned by another organisation blocks the call. An
                    // inactive row can be claimed by any organisation, which moves ownership to
                    // the caller.
                    if ((owner.Active == 1) && !owner.OrganisationGuid.Equals(organisationGuid))
                    {
                        throw new Exception(
                            "Failed to update application instance record: already registered to a different organization");
                    }
                    owner.ObjectUpdated(request);
                    owner.Active = 1;
                    owner.OrganisationGuid = organisationGuid;
                    owner.ApplicationName = appName;
                    // Hrid is set from ApplicationName only while it is null. Once set, renaming
                    // the application later leaves Hrid unchanged.
                    owner.Hrid = owner.Hrid ?? owner.ApplicationName;
                    owner.Url = url;
                    owner.Description = description;
                    owner.Parameters = parameters;
                }
                else
                {
                    owner = new IDSDeployedApp();
                    owner.InitializeNewObject(request, true);
                    owner.Guid = appInstanceGuid;
                    owner.Active = 1;
                    owner.OrganisationGuid = organisationGuid;
                    owner.ApplicationName = appName;
                    // If InitializeNewObject leaves Hrid null, the new row takes the application
                    // name as its Hrid.
                    owner.Hrid = owner.Hrid ?? owner.ApplicationName;
                    owner.Url = url;
                    owner.Description = description;
                    owner.Parameters = parameters;
                    context.DeployedApps.Add(owner);
                }
                // A single SaveChanges commits either the update of the existing row or the insert
                // of the new one.
                context.SaveChanges();
            }
        }

        /// Deregisters a DXP/Desktop instance from server
        /// Unique user id
        /// instance id as unique identity
        public void DoUnregisterApplicationInstance(ActionRequest request,
                                                    string organisationGuid,
                                                    string appInstanceGuid)
        {
            if (String.IsNullOrEmpty(organisationGuid))
            {
                throw new Exception("Failed to unregister application instance: invalid AccountID");
            }
            if (String.IsNullOrEmpty(appInstanceGuid))
            {
                throw new Exception("Failed to register application instance: invalid InstanceID");
            }
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // As in registration, this lookup is by guid alone, so inactive rows are found
                // too.
                var owner =
                    context
                        .DeployedApps
                        .FirstOrDefault(x => x.Guid.Equals(appInstanceGuid));
                if (owner == null)
                {
                    throw new Exception("Failed to get AppInstance : This AppInstance does not exist");
                }
                // An already inactive row passes this check whatever organisation asks, and is
                // simply saved again with Active set to 0.
                if ((owner.Active == 1) && !owner.OrganisationGuid.Equals(organisationGuid))
                {
                    throw new Exception(
                        "Failed to update application instance record: already registered to a different organization");
                }
                owner.ObjectUpdated(request);
                // Deactivation keeps the row. A later registration with the same guid revives it,
                // and DoQueryApplicationInstanceOwnerAccountID stops finding it in the meantime.
                owner.Active = 0;
                context.SaveChanges();
            }
        }
    }

    // ================================================================
    /// Event Manager

    public class EventManager
    {
        /// Adds a st event with a message from the client.
        /// Request with user, server and session details.
        /// Uniue SessionGuid
        public void DoAddIDSEvent(ActionRequest request, string sessionGuid, string eventKind)
        {
            // The caller's eventKind is stored in the Message column, while Kind always gets the
            // fixed label "External Message".
            RegisterIDSEvent(request, sessionGuid, "External Message", eventKind);
        }

        /// <summary>
        /// Writes one Events row per call and commits it at once. sessionGuid, kind and message are
        /// stored as given, without checks.
        /// </summary>
        internal void RegisterIDSEvent(ActionRequest request, string sessionGuid, string kind, string message)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Hrid is filled with an empty string before InitializeNewObject runs.
                var msgEvent = new IDSEvent
                    {
                        Hrid = string.Empty // hrid is obsoleted!
                    };
                msgEvent.InitializeNewObject(request, true);
                msgEvent.SessionGuid = sessionGuid;
                msgEvent.Kind = kind;
                msgEvent.Message = message;
                context.Events.Add(msgEvent);
                context.SaveChanges();
            }
        }
    }

    // ================================================================
    /// reputation point manager

    public class PointManager
    {
        ///     Gain point, called after an answer is accepted.
        public int DoGainReputationPoints(string userGuid, int points)
        {
            // A plain pass-through, so the points are added with their sign unchanged.
            return DoUpdateReputationPoint(userGuid, points);
        }

        ///     Spend point or gain (negative point)
        ///     Update User Reputation Point with caller action (SpendFee)
        public int DoSpendReputationPointsForUser(string userGuid, int points)
        {
            // Negates the amount so that spending 5 points subtracts 5 from the total.
            return DoUpdateReputationPoint(userGuid, -points);
        }

        ///     Spend or gain reputation point
        public int DoUpdateReputationPoint(string userGuid, int points)
        {
            // Only the guid is checked. Any integer delta, including zero or negative values, goes
            // through to the update.
            if (String.IsNullOrEmpty(userGuid))
            {
                throw new Exception("Update reputation points failed: UserGuid can not be empty");
            }

            // 0. Assume: caller has verified the credential, no authentication needed

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // 1. Get user account for the question
                var user =
                    context
                        .Users
                        .FirstOrDefault(x => x.Guid.Equals(userGuid));

                // An unknown guid throws and leaves every user's points untouched.
                if (user == null)
                {
                    throw new Exception("Update Reputation Points failed: Can not locate user account.");
                }

                // 2. update users' current total points
                user.Points = user.Points.GetValueOrDefault() + points;
                // A null Points value counts as 0, so null plus 10 gives 10 and 30 plus -5 gives
                // 25. The total has no lower bound and can go negative.
                context.SaveChanges();

                // The method returns the delta it applied, not the new total. Spending 5 through
                // the Spend wrappers returns -5.
                return points;
            }
        }

        public int DoSpendReputationPoints(string userGuid, int points)
        {
            // Behaves the same as DoSpendReputationPointsForUser by negating before the update.
            return DoUpdateReputationPoint(userGuid, -points);
        }

        ///     Spend point or gain (negative point)
        ///     Update User Reputation Point with caller action (SpendFee)
        public int DoGainReputationPointsForUser(string userGuid, int points)
        {
            // Behaves the same as DoGainReputationPoints. A negative argument here lowers the
            // total.
            return DoUpdateReputationPoint(userGuid, points);
        }
    }
}

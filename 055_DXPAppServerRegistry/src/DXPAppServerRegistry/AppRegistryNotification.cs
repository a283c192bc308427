/*
 * A wall notification that reports an app-registry extension event for one user in a space. The
 * user GUID goes into StrField1, the extension URL into ObjectUrl and the extension name into
 * StrField2.
 */
using System;
using System.Runtime.Serialization;

namespace DXPAppServerRegistry
{
    [DataContract()]
    public class AppRegistryNotification : NonSubscriptionNotification
    {
        /// <summary>
        /// This holds the same value as AppRegistryEventSourceId, so either name yields the same
        /// serialized EventSourceId.
        /// </summary>
        [Obsolete("Use constant without c prefix")]
        public const string cAppRegistryEventSourceId = "CFABC6F0-922D-11E3-A4F8-12313D23EDD3";
        public const string AppRegistryEventSourceId = "CFABC6F0-922D-11E3-A4F8-12313D23EDD3";

        public AppRegistryNotification(string SpaceGUID, string UserGuid, string ExtensionUrl, string ExtensionName)
            : base(SpaceGUID, UserGuid, ExtensionUrl)
        {
            this.StrField2 = ExtensionName;
        }

        /// <summary>
        /// WallNotification.EventSourceId reads this value during serialization.
        /// </summary>
        public override string GetEventSourceId()
        {
            return AppRegistryEventSourceId;
        }
    }
}

/*
 * An abstract base for notifications not tied to a subscription. It fills the author fields from
 * constants, sets IsAuthorEmployee to false and passes an empty Message. It puts the user GUID in
 * StrField1, so subclasses start at StrField2.
 */
using System.Runtime.Serialization;

namespace DXPAppServerRegistry
{
    [DataContract()]
    public abstract class NonSubscriptionNotification : WallNotification
    {
        public const string cSystemAuthorGuid = "";
        public const string cSystemAuthorName = "";

        public NonSubscriptionNotification(string SpaceGUID, string UserGuid, string ObjectUrl)
            : base(SpaceGUID, cSystemAuthorGuid, cSystemAuthorName, false, ObjectUrl, "")
        {
            this.StrField1 = UserGuid;
        }
    }
}

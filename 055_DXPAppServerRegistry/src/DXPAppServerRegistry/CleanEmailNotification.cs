/*
 * A wall notification carrying email details: the user GUID in StrField1, then email, full name
 * and subject in StrField2 to StrField4.
 */
using System.Runtime.Serialization;

namespace DXPAppServerRegistry
{
	[DataContractAttribute()]
	public class CleanEmailNotification: NonSubscriptionNotification 
	{
		public const string cCleanEmailEventSourceId = "F1E8DB88-9339-11E3-AB41-12313D1575D2";

		/// <summary>
		/// No caller value reaches ObjectUrl; the base constructor receives a fixed literal for it.
		/// </summary>
		public CleanEmailNotification(string SpaceGUID, string UserGuid, string UserEmail, string FullName, string Subject)
            : base(SpaceGUID, UserGuid, "")
		{
			this.StrField2 = UserEmail;
			this.StrField3 = FullName;
			this.StrField4 = Subject;
		}

        /// <summary>
        /// Serialized as EventSourceId through the WallNotification getter.
        /// </summary>
        public override string GetEventSourceId()
        {
            return cCleanEmailEventSourceId;
        }
	}
}

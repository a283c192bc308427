/*
 * Declares how license events are posted, either as a ready EventData object or built from
 * separate object, contact, author and event-type values.
 */
namespace LicenseManager.Services.Core
{
    public interface IEventHelper
    {
        void PostEvent(EventData data);

        void PostEvent(
            string objectGuid, 
            string objectName,
            string contactId,
            string objectUrl,
            string authorGuid, 
            LicenseEventType eventType,
            string groupHrid = null);
    }
}

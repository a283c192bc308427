/*
 * Holds the XML namespace shared by the service, data and fault contracts.
 */
namespace PlmSyncService
{
    public class Constants
    {
        public const string Namespace = "http://melnotro.plmsyncservice.com";
    }
}

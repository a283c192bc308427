namespace PlmSyncService
{
    public class Constants
    {
        public const string Namespace = "http://plmsyncservice.example";
    }
}

/*
 * Outcome of a test email send: a success flag and error text.
 */
namespace Melnotro.DxpAppServer.NotificationsService.Classes
{
    public class SendEmailResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        
        public SendEmailResult() { }
    }
}

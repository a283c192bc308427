/*
 * Exception for status report failures. With SuppressErrorMessage set to true,
 * ShowExceptionAndSaveLog logs it without a message box.
 */
using System;

namespace Melnotro.DxpAppServer.StatusReport.Classes
{
    public class StatusReportException : Exception
    {
        public StatusReportException(string message) : base(message) { }
        public StatusReportException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        public Boolean SuppressErrorMessage { get; set; }
    }
}

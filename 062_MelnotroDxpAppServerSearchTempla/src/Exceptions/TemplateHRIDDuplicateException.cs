/*
 * Exception type named for a duplicate template HRID; the two-argument constructor keeps the
 * causing exception as InnerException for logging.
 */
using System;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Exceptions
{
    public class TemplateHRIDDuplicateException : Exception
    {
        public TemplateHRIDDuplicateException(string message) : base(message) { }

        public TemplateHRIDDuplicateException(string message, Exception exception) : base(message, exception) { }
    }
}

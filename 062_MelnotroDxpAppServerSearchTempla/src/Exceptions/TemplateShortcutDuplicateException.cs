/*
 * Exception type named for a duplicate template shortcut; the two-argument constructor keeps the
 * causing exception as InnerException for callers and logging.
 */
using System;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Exceptions
{
    public class TemplateShortcutDuplicateException : Exception
    {
        public TemplateShortcutDuplicateException(string message) : base(message) { }

        public TemplateShortcutDuplicateException(string message, Exception exception) : base(message, exception) { }
    }
}

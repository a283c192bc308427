/*
 * Exception with only Exception's message and inner-exception constructors, letting callers catch
 * this case separately from other failures.
 */
using System;

namespace Melnotro.DxpAppServer.ProjectsService.Exceptions
{
    public class ProjectHridDuplicateException : Exception
    {
        public ProjectHridDuplicateException(string message)
            : base(message)
        { }

        public ProjectHridDuplicateException(string message, Exception exception)
            : base(message, exception)
        { }
    }
}

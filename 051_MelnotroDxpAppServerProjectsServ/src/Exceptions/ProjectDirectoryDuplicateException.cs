/*
 * The enterprise manager throws this when an active project already uses the same repository
 * folder, compared case-insensitively. It only wraps Exception's constructors.
 */
using System;

namespace Melnotro.DxpAppServer.ProjectsService.Exceptions
{
    public class ProjectDirectoryDuplicateException : Exception
    {
        public ProjectDirectoryDuplicateException(string message)
            : base(message)
        { }
        public ProjectDirectoryDuplicateException(string message, Exception exception)
            : base(message, exception)
        { }
    }
}

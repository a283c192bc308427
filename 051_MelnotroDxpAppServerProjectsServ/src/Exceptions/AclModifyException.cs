/*
 * Named exception that adds nothing beyond Exception's message and inner-exception constructors,
 * so callers can catch it separately.
 */
using System;

namespace Melnotro.DxpAppServer.ProjectsService.Exceptions
{
    public class AclModifyException : Exception
    {
        public AclModifyException(string message)
            : base(message)
        { }

        public AclModifyException(string message, Exception exception)
            : base(message, exception)
        { }
    }
}

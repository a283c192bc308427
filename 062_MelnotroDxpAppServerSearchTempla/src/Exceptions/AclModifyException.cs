/*
 * Exception type for a failed ACL change; the two-argument constructor keeps the underlying
 * exception as InnerException.
 */
using System;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Exceptions
{
    public class AclModifyException : Exception
    {
        public AclModifyException(string message) : base(message) { }

        public AclModifyException(string message, Exception exception) : base(message, exception) { }
    }
}

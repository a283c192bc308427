/*
 * Holds fixed error message texts; some are fragments meant to be joined with a name or a value.
 */
namespace Melnotro.DxpAppServer.VCSManagement.Classes
{
    public class ErrorConstants
    {
        public const string AccessDenied = "You have no permission to this operation";
        public const string AccessDeniedTo = "You have no permission ";
        public const string ModelStateError = "Model state is not valid";
        public const string VariableNotInitialized = "Variable is not initialized: ";
        /// <summary>
        /// The leading space lets it follow a name directly, e.g. "Repository" + NotFound gives
        /// "Repository not found".
        /// </summary>
        public const string NotFound = " not found";
    }
}

/*
 * Holds one listener name as a compile-time constant that is inlined at every use.
 */
namespace Melnotro.Sdk.DxpAppServer.PELLELIX
{
    public sealed class PellelixListenerNames
    {
        public const string ProjectsSystemListner = "ProjectsSystemListenerv2";
    }
}

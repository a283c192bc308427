/*
 * Event channel names held as compile-time constants, so each use site gets the literal string
 * compiled in.
 */
namespace Melnotro.Sdk.DxpAppServer.PELLELIX
{
    public sealed class PellelixEventChannelNames
    {
        public const string ProjectChannelName = "ProjectsChannel";
        public const string ComponentsChannelName = "ComponentsChannel";
        public const string ProjectSystemChannelName = "ProjectsSystemChannelv2";
        public const string WallChannelName = "WallChannel";
    }
}

using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Classes.Parser
{
    /// <summary>
    /// Reads one SVN commit event (the post-commit hook's XML log) into notification parameters; null when the commit
    /// is of no project or no known user.
    /// </summary>
    public interface IParsingStrategy
    {
        NotificationParams GetNotificationParams(Models.IRepository repository, IDSClient idsClient, dynamic contentJson, string spaceGuid);
    }
}

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Classes.Parser
{
    /// <summary>
    /// The parsing strategy of a Vault event by its Action; null for an action that notifies no one.
    /// </summary>
    public class ParserCreator
    {
        public static IParsingStrategy Create(string action)
        {
            switch (action)
            {
                case "Add":
                    return new AddParser();
                case "Release":
                    return new ReleaseParser();
                case "ChangeState":
                    return new RevisionStateChangeParser();
                case "RemindApprovalRequest":
                    return new RemindApprovalRequestParser();
                default:
                    return null;
            }
        }
    }
}

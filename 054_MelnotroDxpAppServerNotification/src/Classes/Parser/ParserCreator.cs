/*
 * Factory that returns a new VcsParser as the parsing strategy on each call.
 */
namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Classes.Parser
{
    public class ParserCreator
    {
        /// <summary>
        /// Create new Parser
        /// </summary>
        public static IParsingStrategy Create()
        {
            return new VcsParser();
        }
    }
}

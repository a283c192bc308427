namespace Melnotro.DxpAppServer.PlmSync.Classes.Parser
{
    class ParserCreator
    {
        /// <summary>
        /// Create parser by event name
        /// </summary>
        /// <param name="eventName"></param>
        /// <returns></returns>
        public static IParsingStrategy Create(string eventName)
        {
            // Only the "Add" action has a parser; any other name, including null, falls through
            // and yields null, which the caller treats as "skip this event".
            switch (eventName)
            {
               case "Add":
                   return new AddParser();
            }

            return null;
        }
    }
}

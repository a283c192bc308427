using System.Collections.Generic;

namespace Melnotro.NetConfiguration.Interfaces
{
    /// <summary>
    /// Gives the key/value pairs of one configuration section.
    /// </summary>
    public interface IConfigSectionProvider
    {
        IDictionary<string, string> GetConfigSectionValues(string sectionName);
    }
}

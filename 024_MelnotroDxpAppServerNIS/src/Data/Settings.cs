/*
 * Accesses the settings rows of one context's set by name. The indexer returns an empty string,
 * not null, for a missing name. Writes are only staged until that context saves.
 */
using System.Data.Entity;

namespace Melnotro.DxpAppServer.NIS.Data
{
    internal class Settings
    {
        private DbSet<SettingsPair> settings;
        public Settings(DbSet<SettingsPair> settings)
        {
            this.settings = settings;
        }

        public string this[string index]
        {
            get
            {
                return GetParam(index, "");
            }
            set
            {
                SetParam(index, value);
            }
        }

        public string GetParam(string paramName, string paramValueDefault = null)
        {
            return settings.GetParam(paramName, paramValueDefault);
        }

        public void SetParam(string paramName, string paramValue)
        {
            settings.SetParam(paramName, paramValue);
        }
    }
}

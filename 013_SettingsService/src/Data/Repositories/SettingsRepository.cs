/*
 * Reads and writes settings rows through one DataContext per repository, and fills gaps from a
 * fixed set of license-manager defaults built in the constructor. Reads look in the database first
 * and fall back to those defaults. Writes upsert by name and save at once.
 */
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using SettingsService.Contracts;
using SettingsService.Data.Entities;

namespace SettingsService.Data.Repositories
{
    public class SettingsRepository
    {
        private readonly DataContext dataContext;

        /// <summary>
        /// Fallback values keyed by setting name; two of them are taken from the shared
        /// configuration at construction time.
        /// </summary>
        private readonly Dictionary<string, string> defaultValues = new Dictionary<string, string>();

        public SettingsRepository()
        {
            var connection = Helpers.GetConnection();
            dataContext = new DataContext(connection);

            defaultValues.Add(LicenseManagerConstants.LicenseManagerMode, LicenseServiceMode.StandAlone.ToString());
            defaultValues.Add(LicenseManagerConstants.LicenseManagerUrl, "http://localhost");
            defaultValues.Add(LicenseManagerConstants.LicenseManagerPort, AppsServerConfigWrapper.Instance.Port);
            defaultValues.Add(LicenseManagerConstants.LicenseCloudServiceUrl, AppsServerConfigWrapper.Instance.LicenseAPIServiceUrl);
            defaultValues.Add(LicenseManagerConstants.LicenseServiceAvailabilityState, "false"); // not found by default
            defaultValues.Add(LicenseManagerConstants.LicenseManagerUseForVaultLicensing, "true");
            defaultValues.Add(LicenseManagerConstants.LicenseManagerAutoCreateUser, "true");
        }

        public Dictionary<string, string> GetSettings(ArrayOfString settingsName)
        {
            var result = dataContext.Settings.Where(s => settingsName.Contains(s.Name)).ToDictionary(k => k.Name, v => v.Value);
            // Adds every default whose key no row supplied, whether or not it was requested, so
            // the result can hold defaults that were not asked for.
            result = result.Concat(defaultValues.Where(v => !result.ContainsKey(v.Key))).ToDictionary(v => v.Key, d => d.Value);

            if (!result.Any())
                return defaultValues.Where(k => settingsName.Contains(k.Key)).ToDictionary(k => k.Key, v => v.Value);

            return result;
        }

        public void SetSettings(DictionaryOfSetting settings)
        {
            var settingsPairArray = settings.Select(s => new SettingsPair() { Name = s.Key, Value = s.Value }).ToArray();
            // AddOrUpdate matches on the key, Name: existing rows get the new value, missing ones
            // are inserted, and SaveChanges commits them together.
            dataContext.Settings.AddOrUpdate(settingsPairArray);
            dataContext.SaveChanges();
        }

        public void SetSetting(string settingName, string settingValue)
        {
            var settingsPair = new SettingsPair() { Name = settingName, Value = settingValue };
            dataContext.Settings.AddOrUpdate(settingsPair);
            dataContext.SaveChanges();
        }

        public string GetSetting(string settingName)
        {
            // A database row wins; the default is used only when no row has that name, and null
            // comes back when neither exists.
            var result = dataContext.Settings.FirstOrDefault(s => settingName.Equals(s.Name));
            if (result == null)
            {
                result = defaultValues.Where(v => v.Key == settingName).Select(v => new SettingsPair() {Name = v.Key, Value = v.Value}).FirstOrDefault();
            }
            return result?.Value;
        }
    }
}

/*
 * Exposes the settings repository as a WCF service in which every call first validates its session
 * with the identity service. Administrators may touch any setting; other accounts may touch only
 * names on the NonAdministratorParameters list. Writes are refused beforehand when the stored
 * read-only flag is set. Each service instance owns its own repository and database context.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using SettingsService.Contracts;
using SettingsService.Data.Repositories;
using SettingsService.Properties;

namespace SettingsService
{
    // One instance per call: Mono's default hands the instance, and so its repository's cached rows, on to later calls.
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class SettingsPipeService : ISettingsService
    {
        private readonly SettingsRepository settingsRepository;

        public SettingsPipeService()
        {
            // Built per instance, which with PerCall means a fresh context and connection for
            // every request.
            settingsRepository = new SettingsRepository();
        }

        #region Implementation of ISettingsService

        public void SetSettings(string sessionId, DictionaryOfSetting settings)
        {
            // The read-only check runs before the session is validated, so writes fail without
            // contacting the identity service.
            ValidateIsDatabaseReadonly();
            ValidateSessionId(sessionId, settings.Keys);
            settingsRepository.SetSettings(settings);
        }

        public DictionaryOfSetting GetSettings(string sessionId, ArrayOfString settingsName)
        {
            ValidateSessionId(sessionId, settingsName);
            var result = settingsRepository.GetSettings(settingsName);
            var resultDictionary = new DictionaryOfSetting();
            foreach (var setting in result)
            {
                resultDictionary.Add(setting.Key, setting.Value);
            }
            return resultDictionary;
        }

        public void SetSetting(string sessionId, string settingName, string settingValue)
        {
            ValidateIsDatabaseReadonly();
            ValidateSessionId(sessionId, new List<string>{settingName});
            settingsRepository.SetSetting(settingName, settingValue);
        }

        public string GetSetting(string sessionId, string settingName)
        {
            ValidateSessionId(sessionId, new List<string>{settingName});
            return settingsRepository.GetSetting(settingName);
        }
        #endregion

        private void ValidateSessionId(string sessionId, IEnumerable<string> parameterNames)
        {
            // Asks the identity service at the configured URL to validate the session; a returned
            // session ID that differs from the one sent counts as invalid.
            var idsClient = new IDSClient(new System.Uri(AppsServerConfigWrapper.Instance.IDSPipeUrl));
            var loginResult = idsClient.ValidateSession(sessionId);
            if (!loginResult.SessionId.Equals(sessionId))
                throw new System.Security.SecurityException("Invalid session ID");
            if (!loginResult.IsAccountAdmin)
                ValidateParameters(parameterNames);
        }

        private void ValidateIsDatabaseReadonly()
        {
            var isReadonly = settingsRepository.GetSetting(Common.DbReadOnly);
            if (!string.IsNullOrEmpty(isReadonly))
            {
                // Only the exact value "1" blocks writes; a missing, empty or other value lets
                // them proceed.
                if (isReadonly == "1")
                {
                    throw new System.Exception("Vault works in slave (read only) mode. Operation not allowed.");
                }
            }
        }

        private void ValidateParameters(IEnumerable<string> parameterNames)
        {
            // A null name list or an empty whitelist denies a non-administrator outright.
            if (parameterNames == null || Settings.Default.NonAdministratorParameters.Length == 0)
            {
                throw new System.Exception("Insufficient privileges. Please contact your administrator.");
            }

            // Every name must be whitelisted: for names A and B with only A listed, B fails the
            // check. An empty name list passes.
            if (parameterNames.Any(parameterName => !Settings.Default.NonAdministratorParameters.Contains(parameterName)))
            {
                throw new System.Exception("Insufficient privileges. Please contact your administrator.");
            }
        }
    }
}

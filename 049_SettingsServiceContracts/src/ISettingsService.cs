/*
 * Declares the operations a settings service exposes: each call takes a session id, then reads or
 * writes one setting by name, or several at once using the collection contracts.
 */
using System.ServiceModel;

namespace SettingsService.Contracts
{
    [ServiceContract(Namespace = Constants.Namespace)]
    public interface ISettingsService
    {
        [OperationContract]
        void SetSettings(string sessionId, DictionaryOfSetting settings);
        [OperationContract]
        DictionaryOfSetting GetSettings(string sessionId, ArrayOfString settingsName);
        [OperationContract]
        void SetSetting(string sessionId, string settingName, string settingValue);
        [OperationContract]
        string GetSetting(string sessionId, string settingName);
    }
}

namespace Melnotro.Sdk.DxpAppServer.SettingsServiceProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://melnotro.settingsservice.com", ConfigurationName="SettingsServiceProxy.ISettingsService")]
    public interface ISettingsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.settingsservice.com/ISettingsService/SetSettings", ReplyAction="http://melnotro.settingsservice.com/ISettingsService/SetSettingsResponse")]
        void SetSettings(string sessionId, Melnotro.Sdk.DxpAppServer.SettingsServiceProxy.DictionaryOfSetting settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.settingsservice.com/ISettingsService/GetSettings", ReplyAction="http://melnotro.settingsservice.com/ISettingsService/GetSettingsResponse")]
        Melnotro.Sdk.DxpAppServer.SettingsServiceProxy.DictionaryOfSetting GetSettings(string sessionId, Melnotro.Sdk.DxpAppServer.SettingsServiceProxy.ArrayOfString settingsName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.settingsservice.com/ISettingsService/SetSetting", ReplyAction="http://melnotro.settingsservice.com/ISettingsService/SetSettingResponse")]
        void SetSetting(string sessionId, string settingName, string settingValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.settingsservice.com/ISettingsService/GetSetting", ReplyAction="http://melnotro.settingsservice.com/ISettingsService/GetSettingResponse")]
        string GetSetting(string sessionId, string settingName);
    }
}

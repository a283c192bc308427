namespace Melnotro.Sdk.DxpAppServer.SettingsServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="DictionaryOfSetting", Namespace="http://melnotro.settingsservice.com", ItemName="item")]
    public class DictionaryOfSetting : System.Collections.Generic.Dictionary<string, string> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://melnotro.settingsservice.com", ItemName="item")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SettingsServiceClient : System.ServiceModel.ClientBase<ISettingsService>, ISettingsService {
        
        public SettingsServiceClient() {
        }
        
        public SettingsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SettingsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SetSettings(string sessionId, DictionaryOfSetting settings) {
            base.Channel.SetSettings(sessionId, settings);
        }
        
        public DictionaryOfSetting GetSettings(string sessionId, ArrayOfString settingsName) {
            return base.Channel.GetSettings(sessionId, settingsName);
        }
        
        public void SetSetting(string sessionId, string settingName, string settingValue) {
            base.Channel.SetSetting(sessionId, settingName, settingValue);
        }
        
        public string GetSetting(string sessionId, string settingName) {
            return base.Channel.GetSetting(sessionId, settingName);
        }
    }
}

namespace SettingsService.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>EPDM.WindChill.SysUserName</string>
  <string>EPDM.WindChill.SysPassword</string>
  <string>EPDM.WindChill.URL</string>
  <string>EPDM.WindChill.Sync.Enable</string>
  <string>EPDM.WindChill.Sync.UpdatePeriod</string>
  <string>EPDM.WindChill.Mapping.Product</string>
  <string>EPDM.WindChill.Mapping.Library</string>
  <string>EPDM.WindChill.Mapping.Folder</string>
  <string>EPDM.WindChill.Mapping.EcadDocument</string>
  <string>EPDM.WindChill.Mapping.EcadDesignData</string>
  <string>EPDM.WindChill.Mapping.EcadManufacturingData</string>
  <string>EPDM.WindChill.Mapping.EcadBomData</string>
  <string>EPDM.WindChill.Mapping.Part</string>
  <string>EPDM.WindChill.Mapping.PartMaster</string>
  <string>EPDM.WindChill.Mapping.ECADBoard</string>
  <string>EPDM.WindChill.Mapping.ECADDefinition</string>
  <string>EPDM.WindChill.Mapping.ECADDerived</string>
  <string>EPDM.WindChill.Mapping.ECADSchematic</string>
  <string>EPDM.WindChill.Mapping.PartParamItemGUID</string>
  <string>EPDM.WindChill.Mapping.PartParamItemHRID</string>
  <string>EPDM.WindChill.Mapping.PartParamItemRevisionGUID</string>
  <string>EPDM.WindChill.Mapping.PartParamFolderName</string>
  <string>TemplateManager.WindChill</string>
</ArrayOfString>")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string[] NonAdministratorParameters {
            get {
                return ((string[])(this["NonAdministratorParameters"]));
            }
        }
    }
}

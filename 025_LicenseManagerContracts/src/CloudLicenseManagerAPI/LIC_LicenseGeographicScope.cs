using System.Runtime.Serialization;

namespace LicenseManager.Contracts.CloudLicenseManagerAPI
{
    #region LIC_LicenseGeographicScope
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LIC_LicenseGeographicScope", Namespace = "http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class LIC_LicenseGeographicScope : PRT_DBObject
    {
        [System.Runtime.Serialization.OptionalField()]
        private string GeographicScopeNameField;
        [System.Runtime.Serialization.OptionalField()]
        private string DescriptionField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_FrenchField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_GermanField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_SimplifiedChineseField;
        [System.Runtime.Serialization.OptionalField()]
        private string Description_JapaneseField;
            [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string GeographicScopeName
        {
            get
            {
                return this.GeographicScopeNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GeographicScopeNameField, value) != true))
                {
                    this.GeographicScopeNameField = value;
                    this.RaisePropertyChanged("GeographicScopeName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true))
                {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string Description_French
        {
            get
            {
                return this.Description_FrenchField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_FrenchField, value) != true))
                {
                    this.Description_FrenchField = value;
                    this.RaisePropertyChanged("Description_French");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string Description_German
        {
            get
            {
                return this.Description_GermanField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_GermanField, value) != true))
                {
                    this.Description_GermanField = value;
                    this.RaisePropertyChanged("Description_German");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string Description_SimplifiedChinese
        {
            get
            {
                return this.Description_SimplifiedChineseField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_SimplifiedChineseField, value) != true))
                {
                    this.Description_SimplifiedChineseField = value;
                    this.RaisePropertyChanged("Description_SimplifiedChinese");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 5)]
        public string Description_Japanese
        {
            get
            {
                return this.Description_JapaneseField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Description_JapaneseField, value) != true))
                {
                    this.Description_JapaneseField = value;
                    this.RaisePropertyChanged("Description_Japanese");
                }
            }
        }
    }
    #endregion
}

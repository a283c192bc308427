using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [DataContract(Name = "CAT_SOrganization", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_SOrganization : CAT_Record
    {
        [OptionalField]
        string _OrganizationGUID;
        [OptionalField]
        string _SupplierGUID;
        [OptionalField]
        string _Name;
        [OptionalField]
        string _Description;
        [OptionalField]
        string _URL;
        [OptionalField]
        string _LogoURL;
        _CAT_SItemCategoryList _SItemCategories;

        [DataMember(EmitDefaultValue = false)]
        public string OrganizationGUID
        {
            get
            {
                return _OrganizationGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_OrganizationGUID, value))
                {
                    _OrganizationGUID = value;
                    RaisePropertyChanged("OrganizationGUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string SupplierGUID
        {
            get
            {
                return _SupplierGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_SupplierGUID, value))
                {
                    _SupplierGUID = value;
                    RaisePropertyChanged("SupplierGUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (!object.ReferenceEquals(_Name, value))
                {
                    _Name = value;
                    RaisePropertyChanged("Name");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if (!object.ReferenceEquals(_Description, value))
                {
                    _Description = value;
                    RaisePropertyChanged("Description");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string URL
        {
            get
            {
                return _URL;
            }
            set
            {
                if (!object.ReferenceEquals(_URL, value))
                {
                    _URL = value;
                    RaisePropertyChanged("URL");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string LogoURL
        {
            get
            {
                return _LogoURL;
            }
            set
            {
                if (!object.ReferenceEquals(_LogoURL, value))
                {
                    _LogoURL = value;
                    RaisePropertyChanged("LogoURL");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public _CAT_SItemCategoryList SItemCategories
        {
            get
            {
                return _SItemCategories;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemCategories, value))
                {
                    _SItemCategories = value;
                    RaisePropertyChanged("SItemCategories");
                }
            }
        }
    }

}

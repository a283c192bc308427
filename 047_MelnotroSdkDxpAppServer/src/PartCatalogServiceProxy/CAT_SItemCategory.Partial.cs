using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [DataContract(Name = "CAT_SItemCategory", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_SItemCategory : CAT_Record
    {
        [OptionalField]
        string _Name;
        [OptionalField]
        string _Description;
        [OptionalField]
        string _URL;
        [OptionalField]
        string _SOrganizationGUID;
        [OptionalField]
        string _ParentSItemCategoryGUID;

        [DataMember(EmitDefaultValue = false)]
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

        [DataMember(EmitDefaultValue = false, Order = 1)]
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

        [DataMember(EmitDefaultValue = false, Order = 2)]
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

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string SOrganizationGUID
        {
            get
            {
                return _SOrganizationGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_SOrganizationGUID, value))
                {
                    _SOrganizationGUID = value;
                    RaisePropertyChanged("SOrganizationGUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string ParentSItemCategoryGUID
        {
            get
            {
                return _ParentSItemCategoryGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_ParentSItemCategoryGUID, value))
                {
                    _ParentSItemCategoryGUID = value;
                    RaisePropertyChanged("ParentSItemCategoryGUID");
                }
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [DataContract(Name = "CAT_MItem", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_MItem : CAT_Record
    {
        [OptionalField]
        string _Name;
        [OptionalField]
        string _SKU;
        [OptionalField]
        string _Description;
        [OptionalField]
        string _URL;
        [OptionalField]
        string _MItemCategoryGUID;
        [OptionalField]
        DateTime _RefreshDate;
        [OptionalField]
        string _OrganizationName;
        _CAT_SItemList _SItems;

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

        [DataMember(EmitDefaultValue = false)]
        public string SKU
        {
            get
            {
                return _SKU;
            }
            set
            {
                if (!object.ReferenceEquals(_SKU, value))
                {
                    _SKU = value;
                    RaisePropertyChanged("SKU");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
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

        [DataMember(EmitDefaultValue = false, Order = 3)]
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

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string MItemCategoryGUID
        {
            get
            {
                return _MItemCategoryGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_MItemCategoryGUID, value))
                {
                    _MItemCategoryGUID = value;
                    RaisePropertyChanged("MItemCategoryGUID");
                }
            }
        }

        [DataMember(Order = 5)]
        public DateTime RefreshDate
        {
            get
            {
                return _RefreshDate;
            }
            set
            {
                if (!_RefreshDate.Equals(value))
                {
                    _RefreshDate = value;
                    RaisePropertyChanged("RefreshDate");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string OrganizationName
        {
            get
            {
                return _OrganizationName;
            }
            set
            {
                if (!object.ReferenceEquals(_OrganizationName, value))
                {
                    _OrganizationName = value;
                    RaisePropertyChanged("OrganizationName");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 7)]
        public _CAT_SItemList SItems
        {
            get
            {
                return _SItems;
            }
            set
            {
                if (!object.ReferenceEquals(_SItems, value))
                {
                    _SItems = value;
                    RaisePropertyChanged("SItems");
                }
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [DataContract(Name = "CAT_SItem", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_SItem: CAT_Record
    {
        [OptionalField]
        string _SKU;
        [OptionalField]
        string _Description;
        [OptionalField]
        string _URL;
        [OptionalField]
        string _ImageURL;
        [OptionalField]
        string _MItemGUID;
        [OptionalField]
        string _SItemCategoryGUID;
        [OptionalField]
        DateTime _PricingLastCheckedAt;
        [OptionalField]
        string _organizationName;
        _CAT_SItemHistoryList _SItemHistory;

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
        public string ImageURL
        {
            get
            {
                return _ImageURL;
            }
            set
            {
                if (!object.ReferenceEquals(_ImageURL, value))
                {
                    _ImageURL = value;
                    RaisePropertyChanged("ImageURL");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string MItemGUID
        {
            get
            {
                return _MItemGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_MItemGUID, value))
                {
                    _MItemGUID = value;
                    RaisePropertyChanged("MItemGUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string SItemCategoryGUID
        {
            get
            {
                return _SItemCategoryGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemCategoryGUID, value))
                {
                    _SItemCategoryGUID = value;
                    RaisePropertyChanged("SItemCategoryGUID");
                }
            }
        }

        [DataMember(Order = 6)]
        public DateTime PricingLastCheckedAt
        {
            get
            {
                return _PricingLastCheckedAt;
            }
            set
            {
                if (!_PricingLastCheckedAt.Equals(value))
                {
                    _PricingLastCheckedAt = value;
                    RaisePropertyChanged("PricingLastCheckedAt");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string organizationName
        {
            get
            {
                return _organizationName;
            }
            set
            {
                if (!object.ReferenceEquals(_organizationName, value))
                {
                    _organizationName = value;
                    RaisePropertyChanged("organizationName");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 8)]
        public _CAT_SItemHistoryList SItemHistory
        {
            get
            {
                return _SItemHistory;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemHistory, value))
                {
                    _SItemHistory = value;
                    RaisePropertyChanged("SItemHistory");
                }
            }
        }
    }
}

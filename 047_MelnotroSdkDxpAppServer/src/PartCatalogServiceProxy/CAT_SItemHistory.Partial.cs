using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [DataContract(Name = "CAT_SItemHistory", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_SItemHistory : CAT_Record
    {
        [OptionalField]
        string _SItemGUID;
        [OptionalField]
        int _AvailableQuantity;
        [OptionalField]
        string _Currency;
        _CAT_SItemPricingList _SItemPricing;

        [DataMember(EmitDefaultValue = false)]
        public string SItemGUID
        {
            get
            {
                return _SItemGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemGUID, value))
                {
                    _SItemGUID = value;
                    RaisePropertyChanged("SItemGUID");
                }
            }
        }

        [DataMember(Order = 1)]
        public int AvailableQuantity
        {
            get
            {
                return _AvailableQuantity;
            }
            set
            {
                if (!_AvailableQuantity.Equals(value))
                {
                    _AvailableQuantity = value;
                    RaisePropertyChanged("AvailableQuantity");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                if (!object.ReferenceEquals(_Currency, value))
                {
                    _Currency = value;
                    RaisePropertyChanged("Currency");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public _CAT_SItemPricingList SItemPricing
        {
            get
            {
                return _SItemPricing;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemPricing, value))
                {
                    _SItemPricing = value;
                    RaisePropertyChanged("SItemPricing");
                }
            }
        }
    }
}

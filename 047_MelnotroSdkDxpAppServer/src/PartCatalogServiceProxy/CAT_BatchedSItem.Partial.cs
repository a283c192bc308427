using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [DataContract(Name = "CAT_BatchedSItem", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_BatchedSItem : CAT_Record
    {
        [OptionalField]
        string _Supplier;
        [OptionalField]
        CAT_SOrganization _SOrganization;
        [OptionalField]
        CAT_SItemCategory _SItemCategory;
        [OptionalField]
        CAT_SItem _SItem;
        [OptionalField]
        CAT_SItemHistory _SItemHistory;
        _CAT_SItemPricingList _SItemPricings;

        [DataMember(EmitDefaultValue = false)]
        public string Supplier
        {
            get
            {
                return _Supplier;
            }
            set
            {
                if (!object.ReferenceEquals(_Supplier, value))
                {
                    _Supplier = value;
                    RaisePropertyChanged("Supplier");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public CAT_SOrganization SOrganization
        {
            get
            {
                return _SOrganization;
            }
            set
            {
                if (!object.ReferenceEquals(_SOrganization, value))
                {
                    _SOrganization = value;
                    RaisePropertyChanged("SOrganization");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public CAT_SItemCategory SItemCategory
        {
            get
            {
                return _SItemCategory;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemCategory, value))
                {
                    _SItemCategory = value;
                    RaisePropertyChanged("SItemCategory");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public CAT_SItem SItem
        {
            get
            {
                return _SItem;
            }
            set
            {
                if (!object.ReferenceEquals(_SItem, value))
                {
                    _SItem = value;
                    RaisePropertyChanged("SItem");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public CAT_SItemHistory SItemHistory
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

        [DataMember(IsRequired = true, Order = 5)]
        public _CAT_SItemPricingList SItemPricings
        {
            get
            {
                return _SItemPricings;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemPricings, value))
                {
                    _SItemPricings = value;
                    RaisePropertyChanged("SItemPricings");
                }
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [DataContract(Name = "CAT_SItemPricing", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_SItemPricing : CAT_Record
    {
        [OptionalField]
        string _SItemHistoryGUID;
        [OptionalField]
        int _BreakQuantity;
        [OptionalField]
        double _Price;

        [DataMember(EmitDefaultValue = false)]
        public string SItemHistoryGUID
        {
            get
            {
                return _SItemHistoryGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemHistoryGUID, value))
                {
                    _SItemHistoryGUID = value;
                    RaisePropertyChanged("SItemHistoryGUID");
                }
            }
        }

        [DataMember(Order = 1)]
        public int BreakQuantity
        {
            get
            {
                return _BreakQuantity;
            }
            set
            {
                if (!_BreakQuantity.Equals(value))
                {
                    _BreakQuantity = value;
                    RaisePropertyChanged("BreakQuantity");
                }
            }
        }

        [DataMember(Order = 2)]
        public double Price
        {
            get
            {
                return _Price;
            }
            set
            {
                if (!_Price.Equals(value))
                {
                    _Price = value;
                    RaisePropertyChanged("Price");
                }
            }
        }
    }
}

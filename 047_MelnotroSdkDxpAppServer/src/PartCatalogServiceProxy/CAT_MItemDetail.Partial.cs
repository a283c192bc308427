using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [KnownType(typeof(CAT_SItemDetail))]
    [DataContract(Name = "CAT_MItemDetail", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_MItemDetail  : CAT_Record
    {
        [OptionalField]
        string _MItem_GUID;
        [OptionalField]
        string _MItem_Name;
        [OptionalField]
        string _MItem_SKU;
        [OptionalField]
        string _MItem_Description;
        [OptionalField]
        string _MItemCategory_GUID;
        [OptionalField]
        string _MItemCategory_Name;
        [OptionalField]
        string _MOrganization_GUID;
        [OptionalField]
        string _MOrganization_Name;

        [DataMember(EmitDefaultValue = false)]
        public string MItem_GUID
        {
            get
            {
                return _MItem_GUID;
            }
            set
            {
                if (!object.ReferenceEquals(_MItem_GUID, value))
                {
                    _MItem_GUID = value;
                    RaisePropertyChanged("MItem_GUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string MItem_Name
        {
            get
            {
                return _MItem_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_MItem_Name, value))
                {
                    _MItem_Name = value;
                    RaisePropertyChanged("MItem_Name");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string MItem_SKU
        {
            get
            {
                return _MItem_SKU;
            }
            set
            {
                if (!object.ReferenceEquals(_MItem_SKU, value))
                {
                    _MItem_SKU = value;
                    RaisePropertyChanged("MItem_SKU");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string MItem_Description
        {
            get
            {
                return _MItem_Description;
            }
            set
            {
                if (!object.ReferenceEquals(_MItem_Description, value))
                {
                    _MItem_Description = value;
                    RaisePropertyChanged("MItem_Description");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string MItemCategory_GUID
        {
            get
            {
                return _MItemCategory_GUID;
            }
            set
            {
                if (!object.ReferenceEquals(_MItemCategory_GUID, value))
                {
                    _MItemCategory_GUID = value;
                    RaisePropertyChanged("MItemCategory_GUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string MItemCategory_Name
        {
            get
            {
                return _MItemCategory_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_MItemCategory_Name, value))
                {
                    _MItemCategory_Name = value;
                    RaisePropertyChanged("MItemCategory_Name");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string MOrganization_GUID
        {
            get
            {
                return _MOrganization_GUID;
            }
            set
            {
                if (!object.ReferenceEquals(_MOrganization_GUID, value))
                {
                    _MOrganization_GUID = value;
                    RaisePropertyChanged("MOrganization_GUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string MOrganization_Name
        {
            get
            {
                return _MOrganization_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_MOrganization_Name, value))
                {
                    _MOrganization_Name = value;
                    RaisePropertyChanged("MOrganization_Name");
                }
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [DataContract(Name = "CAT_SItemDetail", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_SItemDetail : CAT_MItemDetail
    {
        [OptionalField]
        string _SItem_GUID;
        [OptionalField]
        string _SItem_SKU;
        [OptionalField]
        string _SItem_Description;
        [OptionalField]
        string _SItemCategory_GUID;
        [OptionalField]
        string _SItemCategory_Name;
        [OptionalField]
        string _SItemCategory_Description;
        [OptionalField]
        string _SOrganization_GUID;
        [OptionalField]
        string _SOrganization_Name;

        [DataMember(EmitDefaultValue = false)]
        public string SItem_GUID
        {
            get
            {
                return _SItem_GUID;
            }
            set
            {
                if (!object.ReferenceEquals(_SItem_GUID, value))
                {
                    _SItem_GUID = value;
                    RaisePropertyChanged("SItem_GUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string SItem_SKU
        {
            get
            {
                return _SItem_SKU;
            }
            set
            {
                if (!object.ReferenceEquals(_SItem_SKU, value))
                {
                    _SItem_SKU = value;
                    RaisePropertyChanged("SItem_SKU");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string SItem_Description
        {
            get
            {
                return _SItem_Description;
            }
            set
            {
                if (!object.ReferenceEquals(_SItem_Description, value))
                {
                    _SItem_Description = value;
                    RaisePropertyChanged("SItem_Description");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string SItemCategory_GUID
        {
            get
            {
                return _SItemCategory_GUID;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemCategory_GUID, value))
                {
                    _SItemCategory_GUID = value;
                    RaisePropertyChanged("SItemCategory_GUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string SItemCategory_Name
        {
            get
            {
                return _SItemCategory_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemCategory_Name, value))
                {
                    _SItemCategory_Name = value;
                    RaisePropertyChanged("SItemCategory_Name");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string SItemCategory_Description
        {
            get
            {
                return _SItemCategory_Description;
            }
            set
            {
                if (!object.ReferenceEquals(_SItemCategory_Description, value))
                {
                    _SItemCategory_Description = value;
                    RaisePropertyChanged("SItemCategory_Description");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string SOrganization_GUID
        {
            get
            {
                return _SOrganization_GUID;
            }
            set
            {
                if (!object.ReferenceEquals(_SOrganization_GUID, value))
                {
                    _SOrganization_GUID = value;
                    RaisePropertyChanged("SOrganization_GUID");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string SOrganization_Name
        {
            get
            {
                return _SOrganization_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_SOrganization_Name, value))
                {
                    _SOrganization_Name = value;
                    RaisePropertyChanged("SOrganization_Name");
                }
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy
{
    [Serializable]
    [DataContract(Name = "CAT_MOrganizationSynonym", Namespace = "http://tempuri.org/")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class CAT_MOrganizationSynonym : CAT_Record
    {
        [OptionalField]
        string _MOrganizationGUID;
        [OptionalField]
        string _Name;

        [DataMember(EmitDefaultValue = false)]
        public string MOrganizationGUID
        {
            get
            {
                return _MOrganizationGUID;
            }
            set
            {
                if (!object.ReferenceEquals(_MOrganizationGUID, value))
                {
                    _MOrganizationGUID = value;
                    RaisePropertyChanged("MOrganizationGUID");
                }
            }
        }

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
    }

}

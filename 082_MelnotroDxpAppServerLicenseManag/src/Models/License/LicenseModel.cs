/*
 * Display model for one license, filled by the list, usage and general-info view models, each
 * setting only the fields it needs and leaving the rest at the constructor's defaults.
 */
namespace Melnotro.DxpAppServer.LicenseManagerUI.Models.License
{
    public class LicenseModel
    {
        public string GUID { get; set; }

        public string NAME { get; set; }
        
        public string ActivationCode { get; set; }
        
        /// <summary>
        /// Dates are kept as already formatted strings, not DateTime values, so an unset date reads
        /// as empty text.
        /// </summary>
        public string StartDate { get; set; }
        
        public string ExpirationDate { get; set; }
        
        /// <summary>
        /// Holds a CSS class name chosen alongside ExpirationDate, such as text-success,
        /// text-warning or text-danger; SubscriptionStatusClass pairs with SubscriptionStatus the
        /// same way.
        /// </summary>
        public string ExpirationDateClass { get; set; }

        public string SubscriptionStatus { get; set; }

        public string SubscriptionStatusClass { get; set; }
        
        public int UserCount { get; set; }
        
        public bool LicenseEnabled { get; set; }
        
        public string PlatformName { get; set; }
        
        public string LicenseTypeGUID { get; set; }
        
        public string GeographicScopeGUID { get; set; }
        
        public LicenseTypeModel LicenseType { get; set; }
        
        public GeographicScopeModel GeographicScope { get; set; }

        public PermissionSetModel PermissionSet { get; set; }

        public LicenseModel()
        {
            GUID                    = string.Empty;
            NAME                    = string.Empty;
            ActivationCode          = string.Empty;
            StartDate               = string.Empty;
            ExpirationDate          = string.Empty;
            ExpirationDateClass     = string.Empty;
            SubscriptionStatus      = string.Empty;
            SubscriptionStatusClass = string.Empty;
            UserCount               = 0;
            LicenseEnabled          = false;
            PlatformName            = string.Empty;
            LicenseTypeGUID         = string.Empty;
            GeographicScopeGUID     = string.Empty;
            // Nested models are created up front so code reading LicenseType.NAME or
            // PermissionSet.Name on a partly filled license does not hit null.
            LicenseType             = new LicenseTypeModel();
            GeographicScope         = new GeographicScopeModel();
            PermissionSet           = new PermissionSetModel();
        }
    }
}

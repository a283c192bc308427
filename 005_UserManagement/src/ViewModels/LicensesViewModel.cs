/*
 * Builds license data for a view from the IDS service, which it reaches through the configured
 * membership provider. When the constructor runs Init, FIllUserBundles first assigns each user a
 * bundle name. FillLicenses then counts users per bundle name and charges those counts against
 * license seats. FillFeatureSet reads feature definitions from configuration. The static
 * UpdateUserFeatures writes one user's feature mapping back to the service.
 */
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Web.Security;
using UserManagement.Classes;
using IDSServiceProxy = Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace UserManagement.ViewModels
{
    public class LicensesViewModel
    {
        /// <summary>
        /// Fetched from the service on first access only, then reused by FIllUserBundles and
        /// FillLicenses for the life of this instance.
        /// </summary>
        Lazy<IDSServiceProxy._TFeaureBundleList> bundles = new Lazy<IDSServiceProxy._TFeaureBundleList>(() => IdsClient.GetFeaturesBundles());
        Lazy<List<string>> serverFeatures = new Lazy<List<string>>(() => IdsClient.GetServerFeatures());

        /// <summary>
        /// With firstLoad true, the three lists stay empty and no account or license data is
        /// loaded.
        /// </summary>
        public LicensesViewModel(bool firstLoad)
        {
            UsersBundles = new List<UserBundle>();
            FeatureSet = new List<FeatureSetItem>();
            Licenses = new List<License>();
            if (!firstLoad) Init();
        }

        public IDSServiceProxy._TFeaureBundleList Bundles{get{return bundles.Value;}}

        public List<UserBundle> UsersBundles { get; set; }
        public List<FeatureSetItem> FeatureSet { get; set; }
        public List<Classes.License> Licenses { get; set; }
        public List<string> ServerFeatures { get { return serverFeatures.Value; } }

        private static IDSClient IdsClient
        {
            // The as cast yields null if the provider is not an IDSMembershipProvider, so this
            // access then throws.
            get { return (Membership.Provider as IDSMembershipProvider).IDSClient; }
        }

        /// <summary>
        /// Reads the whole licenses mapping, removes this user's entry, adds a fresh entry and
        /// writes the whole list back.
        /// </summary>
        public static void UpdateUserFeatures(string userGuid, string bundleName)
        {
            if (string.IsNullOrEmpty(bundleName)) throw new Exception("Connection name is empty");
            
            var all_Bundles = IdsClient.GetFeaturesBundles();
            var selected_bundle = all_Bundles.FirstOrDefault(m => m.BundleName == bundleName);
            // "Auto" is accepted without a matching bundle; any other unknown name throws before
            // the mapping is touched.
            if (selected_bundle == null && bundleName != "Auto")
            {
                throw new Exception(string.Format("Connection with name {0} not found",bundleName));
            }
            var featuresMapping = IdsClient.GetLicensesMapping();
            var currentUserMapping = featuresMapping.FirstOrDefault(m => m.UserGUID == userGuid);
            if (currentUserMapping != null)
            {
                featuresMapping.Remove(currentUserMapping);
            }             
            var userMap = new IDSServiceProxy.TFeaturesMapping();
            userMap.UserGUID = userGuid;
            userMap.Features = new IDSServiceProxy._StringList();
            // For "Auto" the feature list stays empty, which FIllUserBundles reads back as "Auto".
            if (bundleName != "Auto")
            {
                foreach (var feature in selected_bundle.Features)
                {
                    userMap.Features.Add(feature);
                }
            }
            featuresMapping.Add(userMap);
            IdsClient.SetLicensesMapping(featuresMapping);
        }
        /// <summary>
        /// May also contain "Custom" when a license matched no bundle.
        /// </summary>
        public IEnumerable<string> GetBundleList()
        {
            var res = Licenses.Select(m => m.Name).Distinct().ToList();
            res.Add("Auto");
            return res;
        }
     
        private void Init()
        {            
            // Must run before FillLicenses, which counts usage from UsersBundles.
            FIllUserBundles();            
            FillLicenses();
            FillFeatureSet();
        }

        private void FIllUserBundles()
        {
            var members = (Membership.Provider as IDSMembershipProvider).GetAccountInfo();
            IDSServiceProxy._TFeaturesMappingList featuresMapping = IdsClient.GetLicensesMapping();
            for (var i = 0; i < members.Users.Count; i++)
            {
                var userBundle = new UserBundle();
                userBundle.UserId = members.Users[i].UserId;
                userBundle.UserName = members.Users[i].UserName;
                var currentUserFeatures = featuresMapping.Where(m => m.UserGUID == userBundle.UserId).FirstOrDefault();
                // A user with no mapping, or a mapping with no features, is shown as "Auto".
                if (currentUserFeatures == null || currentUserFeatures.Features == null || currentUserFeatures.Features.Count() == 0)
                {
                    userBundle.BundleName = "Auto";
                }
                else
                {
                    // Picks the first bundle whose features include every feature of the user, not
                    // an exact match. For example, a user with {A} and bundles Basic {A,B} then
                    // Pro {A,B,C} gets Basic.
                    var currentBundle =
                        Bundles.FirstOrDefault(
                            m => (currentUserFeatures.Features.Except(m.Features)).Count() == 0);
                    if (currentBundle!=null){
                        userBundle.BundleName = currentBundle.BundleName;
                    }else{
                        // No bundle covers all of the user's features.
                        userBundle.BundleName = "Custom";    
                    }
                }
                UsersBundles.Add(userBundle);
            }
        }

        private void FillFeatureSet()
        {
            var featuresSection = (NameValueCollection)ConfigurationManager.GetSection("FeatureSet");
            foreach (string key in featuresSection)
            {
                // Each value is expected as "category|systemName", while the key becomes the
                // display name; a value without '|' makes the [1] index throw.
                var cat = featuresSection[key].Split('|')[0];
                var fname = featuresSection[key].Split('|')[1];
                var item = new FeatureSetItem { Category = cat, FeatureName = key, FeatureSystemName = fname };
                FeatureSet.Add(item);
            }
        }

        private void FillLicenses()
        {

            // Each client access license is named by the same first-covering-bundle rule used for
            // users, or "Custom".
            var feauresMapping = IdsClient.GetClientAccessLicenses();
            var bundles = this.bundles.Value;
            // Holds the number of users per bundle name, including "Auto" and "Custom".
            var bundlesUsage = new Dictionary<string, int>();
            foreach (var user in UsersBundles)
            {
                if (bundlesUsage.ContainsKey(user.BundleName))
                {
                    bundlesUsage[user.BundleName]++;
                }
                else
                {
                    bundlesUsage.Add(user.BundleName, 1);
                }
            }
            {
                var currentBundle = string.Empty;
                foreach (var accessLicense in feauresMapping)
                {
                    currentBundle = "Custom";
                    foreach (var bundle in bundles)
                    {
                        if ((accessLicense.Features.Except(bundle.Features)).Count() == 0)
                        {
                            currentBundle = bundle.BundleName;
                            break;    
                        }
                    }                   
                    var item = new License
                    {
                        Name = currentBundle,
                        SeatCount = accessLicense.SeatCount,
                        SeatLeft = accessLicense.SeatCount,
                        DueDate = accessLicense.DueDate,
                        Features = accessLicense.Features.ToList()
                    };
                    // Only unexpired licenses whose name has users consume seats, capped at the
                    // seat count. For example, with 5 Basic users and Basic licenses of 3 and 4
                    // seats, the first is left with 0 seats and 2 users remain, then the second is
                    // left with 2.
                    if (item.DueDate > DateTime.Now && bundlesUsage.ContainsKey(item.Name))
                    {
                        int used = bundlesUsage[currentBundle];
                        if (used > item.SeatCount) used = item.SeatCount;
                        bundlesUsage[currentBundle] -= used;
                        item.SeatLeft -= used;
                    }
                    Licenses.Add(item);
                }
                // Users still uncovered after all licenses are charged to the first unexpired
                // license with that name, so SeatLeft can go negative. For example, 5 users
                // against one 3-seat license ends with SeatLeft -2.
                foreach (var item in bundlesUsage)
                {
                    if (item.Value > 0)
                    {
                        var license = Licenses.FirstOrDefault(m => m.Name == item.Key && m.DueDate>DateTime.Now);
                        if (license != null)
                            {                            
                                license.SeatLeft -= item.Value;
                            }
                        }
                }
                }          
            }    
    }
}

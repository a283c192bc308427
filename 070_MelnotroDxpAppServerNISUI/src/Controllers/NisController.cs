/*
 * Serves the tabs of the NIS management UI as partial views and JSON endpoints for logs, products
 * and extensions, deployment packages, manual and automatic updates, and settings. Each tab action
 * takes a firstLoad flag: when it is true the action returns an empty model without touching the
 * repositories, and otherwise it builds the model from the two injected repositories. Actions that
 * change data catch their exceptions and answer with JSON carrying success and message, so callers
 * must check the success field rather than the HTTP status. Most repository and service calls pass
 * the current user's session ID from IDSUtils.CurrentUser(). Packaging, acquiring, cancelling and
 * deleting product versions go straight to SOAP clients built by NISUtils instead of the
 * repositories.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Melnotro.DxpAppServer.NIS.UI.Classes;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.DxpAppServer.NIS.UI.ViewModels;
using Melnotro.DxpAppServer.Shell.Filters;
using Melnotro.Sdk.DxpAppServer.Web;
using Unity;
using NLog;
using DevExpress.Web.Mvc;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NIS.UI.Controllers
{
    /// <summary>
    /// Both filters are declared on the class, so they run for every action in this controller.
    /// </summary>
    [CheckBrowser]
    [VaultAuthorize]
    public class NisController : Controller
    {
        /// <summary>
        /// Set only by the constructor and passed into the view model factories, which read product
        /// data through it.
        /// </summary>
        private IAppRegistryRepository appRegistryRepository;
        /// <summary>
        /// Used for logs, deployment configurations and auto-update settings, and passed into the
        /// view model factories as well.
        /// </summary>
        private INisRepository nisRepository;

        #region Constructors

        /// <summary>
        /// Stores both repositories as given, with no null check; a null argument only fails later,
        /// when an action first uses that repository.
        /// </summary>
        public NisController(Models.IAppRegistryRepository appRegistryRepository, INisRepository nisRepository)
        {
            this.appRegistryRepository = appRegistryRepository;
            this.nisRepository = nisRepository;
        }

        #endregion


        /// <summary>
        /// Home View - using for testing only
        /// </summary>
        public ActionResult Index()
        {
            // Returns the default view with no model.
            return View();
        }

        #region Log Tab

        /// <summary>
        /// Get "Log" tab partial view and init it
        /// </summary>
        public PartialViewResult Log(bool? firstLoad)
        {
            LogViewModel model;

            // A null firstLoad counts as false, so the repository is queried unless the caller
            // asks for the lightweight first render.
            if (firstLoad.HasValue && firstLoad.Value)
            {
                model = new LogViewModel();
            }
            else
            {
                // LogViewModel.Create fills the model from the repository; the empty model above
                // makes no repository call.
                model = LogViewModel.Create(nisRepository);
            }

            return this.PartialView("_Log", model);
        }
        #endregion

        #region Products And Extensions Tab
        /// <summary>
        /// melnotroUpdate and isCloud are non-nullable, so MVC model binding rejects a request that
        /// omits them before the body runs; a missing isDeployment counts as false.
        /// </summary>
        public ActionResult ProductsExtensions(bool? firstLoad, bool melnotroUpdate, bool isCloud, string productVersionGuid, bool? isDeployment)
        {
            AcquiredProductViewModel model = null;

            if (firstLoad.HasValue && firstLoad.Value)
            {
                // On first load only the two flags and the dsFirstLoad state are set, and
                // productVersionGuid is ignored.
                model = new AcquiredProductViewModel();
                model.IsCloud = isCloud;
                model.MelnotroUpdate = melnotroUpdate;
                model.AcquiredProductState = DataState.dsFirstLoad;
            }
            else
            {
                model = AcquiredProductViewModel.Create(nisRepository, appRegistryRepository, melnotroUpdate, isCloud, productVersionGuid, isDeployment.HasValue && isDeployment.Value);
            }

            return this.PartialView("_ProductsExtensionsCP", model);
        }

        #endregion

        #region Action on Products And Extensons Tab
        /// <summary>
        /// Start acquiring or packaging
        /// </summary>
        [HttpPost]
        public JsonResult StartAction(string actionName, int isCloud, string productVersions)
        {
            // Every validation failure below is thrown and turned into a success = false JSON
            // reply by the catch block, so the caller always gets JSON.
            try
            {
                if (string.IsNullOrEmpty(actionName))
                    throw new Exception("ActionName is empty");

                if (string.IsNullOrEmpty(productVersions))
                    throw new Exception("No item selected!");

                // The selection arrives as one comma-separated string; for example "a,,b," splits
                // to "a", "", "b", "" and the filter keeps just "a" and "b".
                var versions = productVersions.Split(',');
                var productVersionsArray = versions.Where(m => !m.Equals(string.Empty)).ToArray();

                // Input made only of commas, such as ",,", passes the empty-string check above but
                // leaves no items, so it is rejected here.
                if (productVersionsArray.Length == 0)
                    throw new Exception("No item selected!");

                NISWebServiceSoapClient client = NISUtils.CreateNisClient();

                string taskId = string.Empty;
                string appRegistryServiceUrl = string.Empty;
                string vaultServiceUrl = String.Empty;

                // Only the value 1 selects the cloud URLs from WebConfigManager; 0 or any other
                // number uses the local AppsServerConfigWrapper URLs.
                if(isCloud == 1)
                {
                    appRegistryServiceUrl = WebConfigManager.Instance.AppRegistryServiceUrlCloud;
                    vaultServiceUrl = WebConfigManager.Instance.VaultServiceUrlCloud;
                }
                else
                {
                    appRegistryServiceUrl = AppsServerConfigWrapper.Instance.AppRegistryServiceUrl;
                    vaultServiceUrl = AppsServerConfigWrapper.Instance.VaultServiceUrl;
                }

                // The match is case-sensitive, so "package" or "acquire" fall to the default
                // branch and return "Wrong ActionName".
                switch (actionName)
                {
                    case "Package":
                        // Both service calls get the same two URLs and two empty strings; only the
                        // method chosen differs.
                        taskId = client.StartPackaging(appRegistryServiceUrl, vaultServiceUrl, string.Empty, string.Empty, productVersionsArray);
                        break;
                    case "Acquire":
                        taskId = client.StartAcquiring(appRegistryServiceUrl, vaultServiceUrl, string.Empty, string.Empty, productVersionsArray);
                        break;
                    default:
                        throw new Exception("Wrong ActionName");
                }

                // The returned task ID is the value StopAction expects, letting the client cancel
                // the task it just started.
                return Json(new
                {
                    success = true,
                    message = "The action was successfully launched",
                    taskId = taskId
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Cancel acquiring or packaging
        /// </summary>
        /// <param name="taskGuid"></param>
        /// <returns></returns>
        [HttpPost]
        public JsonResult StopAction(string taskGuid)
        {
            try
            {
                if (string.IsNullOrEmpty(taskGuid))
                    throw new Exception("TaskGuid is empty");

                NISWebServiceSoapClient client = NISUtils.CreateNisClient();
                // Unlike the start calls, cancelling passes the current user's session ID along
                // with the task ID.
                client.CancelTaskByID(IDSUtils.CurrentUser().SessionID, taskGuid);

                return Json(new
                {
                    success = true,
                    message = "The task was successfully canceled"
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Remove product version with acquired data
        /// </summary>
        /// <param name="productVersionGuids"></param>
        /// <returns></returns>
        [HttpPost]
        public JsonResult DeleteProductVersions(string productVersionGuids)
        {
            try
            {
                if (string.IsNullOrEmpty(productVersionGuids))
                    throw new Exception("ProductVersionGuids is empty");


                Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy.AppRegistryWebServiceSoapClient client = NISUtils.CreateAppRegClient();
                // The string is split on commas without dropping empty entries, so each piece,
                // including an empty one, goes to the service.
                var arrayVersionGuids = productVersionGuids.Split(',');
                // Versions are deleted one call at a time; if a call throws, the deletions already
                // made stay in place, the rest are skipped, and only the error message is
                // returned.
                foreach (var vGuid in arrayVersionGuids)
                {

                    client.DeleteProductVersionWithData(IDSUtils.CurrentUser().SessionID, vGuid);
                }

                // The count is the number of split entries, not of confirmed deletions; for
                // example "g1,g2" yields "The 2 products/extensions was successfully deleted".
                return Json(new
                {
                    success = true,
                    message = string.Format("The {0} products/extensions was successfully deleted", arrayVersionGuids.Count())
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    message = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region Deployment Tab
        /// <summary>
        /// Get the list of deployments
        /// </summary>
        public ActionResult DeploymentConfigurations(bool? firstLoad)
        {
            DeploymentListViewModel model;

            // The empty model is sent on first load; otherwise the constructor that takes the
            // repository fills the list.
            if (firstLoad.HasValue && firstLoad.Value)
            {
                model = new DeploymentListViewModel();
            }
            else
            {
                model = new DeploymentListViewModel(nisRepository);
            }

            return this.PartialView("_Deployment", model);
        }

        /// <summary>
        /// Creates a new deployment or change existing
        /// </summary>
        /// <returns></returns>
        public ActionResult CreateEditDeployment(string configId)
        {
            // An empty configId leaves the model blank, which the view uses as the create form; a
            // non-empty one fills it for editing.
            DeploymentViewModel model = new DeploymentViewModel();
            if (!string.IsNullOrEmpty(configId))
            {
                // All configurations for the session are fetched and searched by ID; a missing ID
                // throws and is not caught here, so it surfaces as an MVC error rather than JSON.
                var config = nisRepository.GetDeploymentConfigurations(IDSUtils.CurrentUser().SessionID).FirstOrDefault(m => m.ID == configId);
                if (config == null)
                    throw new Exception(string.Format("Configuration with id = {0} not found", configId));

                //In view we need to fill field from IntallationConfiguration , not from DeploymentConfiguration
                model.ConfigurationId = config.ID;
                model.ConfigurationName = config.Name;
                model.Description = config.Description;
                model.ProductGuid = config.ProductGuid;
                model.ProductVersionGuid = config.ProductVersionGuid;
                model.LastVersion = config.LastVersion;
                // Each nested part of InstallConfig is null-checked on its own, so any missing
                // part just leaves the matching model fields at their defaults.
                if (config.InstallConfig != null)
                {
                    if (config.InstallConfig.license != null)
                    {
                        model.PrivateLicenseServer = config.InstallConfig.license.server;
                        if (config.InstallConfig.license.activationCodes != null)
                            model.LicenseActivationCodes = string.Join(",", config.InstallConfig.license.activationCodes);

                    }
                    if (config.InstallConfig.settings != null)
                    {
                        model.ConfigurationUserName = config.InstallConfig.settings.userName;
                        model.ProgramsPath = config.InstallConfig.settings.programsPath;
                        model.DocumentsPath = config.InstallConfig.settings.documentsPath;
                        // Only TUIType.Simple maps to true; CreateDeploymentSave maps it back as
                        // true to Simple and false to None.
                        model.ShowProgress = config.InstallConfig.settings.uiType == TUIType.Simple ? true : false;
                        // Extensions and features are read inside the settings block, so they are
                        // not loaded when settings is null even if the configuration has them.
                        if (config.InstallConfig.extensions != null)
                            model.ProductExtensionGuids = string.Join(",", config.InstallConfig.extensions.Select(m => m.versionGuid));
                        if (config.InstallConfig.features != null)
                            model.ProductFeatures = string.Join(",", config.InstallConfig.features.Select(m => m.name));

                    }
                }
            }

            return this.PartialView("_CreateDeployment", model);
        }
        /// <summary>
        /// Create a new deployment / save deployment
        /// </summary>
        [HttpPost]
        public ActionResult CreateDeploymentSave([ModelBinder(typeof(DevExpressEditorsBinder))] DeploymentViewModel item)
        {
            // An invalid ModelState skips all repository calls and returns only a generic message.
            if (ModelState.IsValid)
            {
                try
                {
                    #region Validation
                    InstallationConfiguration config = null;
                    // A new configuration must have a name not used by any existing one; an edit
                    // does not recheck the name.
                    if (string.IsNullOrEmpty(item.ConfigurationId))
                    {
                        if (nisRepository.GetDeploymentConfigurations(IDSUtils.CurrentUser().SessionID).Count(m => m.Name == item.ConfigurationName) > 0)
                            throw new Exception("Configuration Name already exists");
                    }
                    else
                    {
                        var depConfig = nisRepository.GetDeploymentConfigurations(IDSUtils.CurrentUser().SessionID).FirstOrDefault(m => m.ID == item.ConfigurationId);
                        if (depConfig == null)
                            throw new Exception(string.Format("Configuration with id = {0} not found", item.ConfigurationId));

                        // On edit the existing InstallConfig is reused, so any of its fields not
                        // overwritten below keep their stored values.
                        config = depConfig.InstallConfig;
                    }
                    #endregion

                    #region Prepare IntallationConfiguration structure
                    // config is still null when creating, or when an edited configuration had no
                    // InstallConfig.
                    if (config == null)
                        config = new InstallationConfiguration();
                    if (config.settings == null)
                        config.settings = new ConfigurationSettings();
                    // All settings fields are overwritten from the form, including with null or
                    // empty values.
                    config.settings.uiType = item.ShowProgress ? TUIType.Simple : TUIType.None;
                    config.settings.userName = item.ConfigurationUserName;
                    config.settings.userPassword = item.ConfigurationPassword;
                    config.settings.documentsPath = item.DocumentsPath;
                    config.settings.programsPath = item.ProgramsPath;
                    // Extensions are reset first, so an empty field clears every extension; a
                    // non-empty field is split on commas without dropping empty entries.
                    config.extensions = new ProductExtension[0];
                    if (!string.IsNullOrEmpty(item.ProductExtensionGuids))
                    {
                        var extensions = new List<ProductExtension>();
                        foreach (var ext in item.ProductExtensionGuids.Split(','))
                            extensions.Add(new ProductExtension { versionGuid = ext });

                        config.extensions = extensions.ToArray();
                    }
                    // Features are rebuilt the same way as extensions, starting from an empty
                    // array.
                    config.features = new ProductFeature[0];
                    if (!string.IsNullOrEmpty(item.ProductFeatures))
                    {
                        var features = new List<ProductFeature>();
                        foreach (var f in item.ProductFeatures.Split(','))
                            features.Add(new ProductFeature { name = f.Replace("backslash", @"\") });

                        config.features = features.ToArray();
                    }

                    if (config.license == null)
                        config.license = new LicenseInfo();

                    // The license server is always overwritten, even with an empty or null value.
                    config.license.server = item.PrivateLicenseServer;
                    // When the codes field is empty the license's activationCodes are not touched,
                    // so an edit keeps the codes already stored.
                    if (!string.IsNullOrEmpty(item.LicenseActivationCodes))
                    {
                        var activationCodes = item.LicenseActivationCodes.Split(',');
                        var listOfActivationCodes = activationCodes.Where(m => !string.IsNullOrEmpty(m)).ToArray();
                        // A field made only of commas, such as ",,", reaches this check with no
                        // codes left and is rejected.
                        if (listOfActivationCodes.Length == 0)
                            throw new System.Exception("Activation code field is required");

                        // Only the non-empty codes are stored; for example "X1,,X2" becomes "X1"
                        // and "X2".
                        config.license.activationCodes = item.LicenseActivationCodes.Split(',').Where(m => !string.IsNullOrEmpty(m)).ToArray();
                    }
                    #endregion

                    // An empty ConfigurationId means create, otherwise update; when LastVersion is
                    // true the specific version GUID is replaced by an empty string in both calls.
                    if (string.IsNullOrEmpty(item.ConfigurationId))
                        nisRepository.CreateDeploymentConfiguration(IDSUtils.CurrentUser().SessionID,
                                                                    item.ConfigurationName,
                                                                    item.Description,
                                                                    item.ProductGuid,
                                                                    item.LastVersion ? string.Empty : item.ProductVersionGuid,
                                                                    item.LastVersion,
                                                                    config);
                    else
                        nisRepository.UpdateDeploymentConfiguration(IDSUtils.CurrentUser().SessionID,
                                                                    item.ConfigurationId,
                                                                    item.ConfigurationName,
                                                                    item.Description,
                                                                    item.ProductGuid,
                                                                    item.LastVersion ? string.Empty : item.ProductVersionGuid,
                                                                    item.LastVersion,
                                                                    config);
                }
                catch (Exception ex)
                {
                    return Json(new
                    {
                        success = false,
                        message = ex.Message
                    });

                }
            }
            else
            {
                return Json(new
                {
                    success = false,
                    message = "Please, correct all errors"
                });
            }

            // Reached only when validation passed and the create or update call threw nothing.
            return Json(new
            {
                success = true,
                message = "Deployment Package was successfully saved"
            });


        }
        /// <summary>
        /// Removes the deployment
        /// </summary>
        [HttpPost]
        public ActionResult RemoveDeployment(string guid)
        {
            try
            {
                // An empty GUID is rejected before any repository call and comes back as a success
                // = false reply.
                if (string.IsNullOrEmpty(guid))
                    throw new Exception("Deployment Package Guid is empty!");

                nisRepository.RemoveDeploymentConfiguration(IDSUtils.CurrentUser().SessionID, guid);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    message = ex.Message
                });
            }

            return Json(new
            {
                success = true,
                message = "Deployment Package was successfully removed"
            });

        }

        /// <summary>
        /// Get the partial view with the installation features tree for specified product
        /// </summary>
        /// <returns></returns>
        public ActionResult GetInstallationFeatures(string productGuid, string configId)
        {
            // The features tree is built from productGuid alone; configId is not used in building
            // the model.
            var model = InstallationFeaturesViewModel.Create(productGuid, nisRepository);
            return this.PartialView("_InstallationFeaturesCP", model);
        }

        /// <summary>
        /// Downoad msi deployment package
        /// </summary>
        /// <returns></returns>
        public ActionResult DownloadDeployment(string guid)
        {
            string downloadPath = string.Empty;

            // Unlike the JSON actions, this one throws on bad input, since its result is a file
            // download, not a JSON reply.
            if (string.IsNullOrEmpty(guid))
                throw new Exception("Deployment Package Guid is empty!");

            // The package is looked up first to confirm it exists and to get its Name for the
            // download file name.
            var package = nisRepository.GetDeploymentConfigurations(IDSUtils.CurrentUser().SessionID).FirstOrDefault(p => p.ID == guid);
            if (package == null)
                throw new Exception("Deployment package not found");

            // The repository returns a URL, and the controller itself fetches the package from it.
            downloadPath = nisRepository.GetMsiDeploymentPackageUrl(IDSUtils.CurrentUser().SessionID, guid);

            byte[] bytes;
            // The whole MSI is downloaded into memory before anything is sent, and a failed
            // download throws out of the action.
            using (var webClient = new WebClient())
            {
                bytes = webClient.DownloadData(downloadPath);
            }
            
            // The file name comes from the configuration name; for example a package named
            // "Office" downloads as "Office.msi".
            return File(bytes, "application/x-msi", package.Name + ".msi");            
        }


        #endregion

        #region Update Tab
        /// <summary>
        /// Get "Manual" updates Tab partail view & init it
        /// </summary>
        public ActionResult UpdatesManual(bool? firstLoad, bool? expandAllGroups)
        {
            ManualUpdateListViewModel model;

            if (firstLoad.HasValue && firstLoad.Value)
            {
                // The first-load model only carries the dsFirstLoad state, so the view can tell it
                // apart from a loaded, empty list.
                model = new ManualUpdateListViewModel() { State = DataState.dsFirstLoad };
            }
            else
            {
                model = ManualUpdateListViewModel.Create(nisRepository, appRegistryRepository);
            }
            // Set after either branch, so the grouping flag applies to both the first-load and the
            // loaded model; null counts as false.
            model.ExpandAllGroups = expandAllGroups.HasValue && expandAllGroups.Value;

            return this.PartialView("_UpdatesManual", model);
        }

        /// <summary>
        /// Get "Automatic" updates Tab partail view & init it
        /// </summary>
        public ActionResult UpdatesAuto(bool? firstLoad)
        {
            AutoUpdateListViewModel model;

            if (firstLoad.HasValue && firstLoad.Value)
            {
                // As with manual updates, first load returns only the dsFirstLoad state and makes
                // no repository calls.
                model = new AutoUpdateListViewModel() { State = DataState.dsFirstLoad };
            }
            else
            {
                model = AutoUpdateListViewModel.Create(nisRepository, appRegistryRepository);
            }
            return this.PartialView("_UpdatesAuto", model);

        }

        /// <summary>
        /// Create a new automatic update
        /// </summary>
        /// <returns></returns>
        public ActionResult CreateAutoUpdate()
        {
            // There is no first-load branch: every call builds the full model from both
            // repositories.
            return this.PartialView("_CreateAutoUpdate", AutoUpdateViewModel.Create(nisRepository, appRegistryRepository));
        }
        /// <summary>
        /// Save the list pf product or extensions which are included in auto update
        /// </summary>
        /// <param name="productExtensionGuids">Guids in comma format</param>
        [HttpPost]
        public ActionResult CreateAutoUpdateSave(string productExtensionGuids)
        {
            try
            {
                // The GUID list is required; it is checked before the credentials are fetched.
                if (String.IsNullOrEmpty(productExtensionGuids))
                    throw new Exception("List of Product and Extensions guids is empty!");

                //Validate the credentials
                var credentials = nisRepository.GetAutoUpdateCredentials(IDSUtils.CurrentUser().SessionID);
                // Auto updates can only be added once both a local and a remote user are stored,
                // though passwords are not checked here.
                if (credentials == null || String.IsNullOrEmpty(credentials.LocalUser) || String.IsNullOrEmpty(credentials.RemoteUser))
                    throw new Exception("Automatic Updates Settings is required");

                // The available products are fetched once and used to map each incoming GUID to
                // the HRID that SetAutoUpdateProduct takes.
                var translatedList = appRegistryRepository.GetAvailableProducts(IDSUtils.CurrentUser().SessionID, -1, false);
                var array = productExtensionGuids.Split(',');
                // GUIDs with no matching product are skipped without error, unlike
                // RemoveAutoUpdate, which rejects them.
                foreach (var guid in array)
                {
                    var product = translatedList.FirstOrDefault(m => m.Guid == guid);
                    if (product != null)
                        nisRepository.SetAutoUpdateProduct(IDSUtils.CurrentUser().SessionID, product.HRID, true);
                }
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    message = ex.Message
                });

            }

            return Json(new
            {
                success = true,
                message = "Items was successfully added"
            });

        }
        /// <summary>
        /// Remove the product or extensions from automatic update
        /// </summary>
        /// <param name="guids">Product or Extendion guids</param>
        public ActionResult RemoveAutoUpdate(string guids)
        {
            try
            {
                if (String.IsNullOrEmpty(guids))
                    throw new Exception("Item guid is empty!");


                // Same GUID-to-HRID lookup as CreateAutoUpdateSave.
                var translatedList = appRegistryRepository.GetAvailableProducts(IDSUtils.CurrentUser().SessionID, -1, false);
                var array = guids.Split(',');
                foreach (var guid in array)
                {
                    var product = translatedList.FirstOrDefault(m => m.Guid == guid);
                    // An unknown GUID stops the loop with an error; products before it have
                    // already been disabled and those after it are left unchanged.
                    if (product == null)
                        throw new Exception(string.Format("Product or Extension with guid = {0} not found!", guid));

                    nisRepository.SetAutoUpdateProduct(IDSUtils.CurrentUser().SessionID, product.HRID, false);
                }
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    message = ex.Message
                });
            }

            return Json(new
            {
                success = true,
                message = "Item was successfully removed"
            });


        }
        #endregion

        #region Settings
        /// <summary>
        /// Get Settings Tab partial view and init it
        /// </summary>
        public ActionResult Settings(bool? firstLoad)
        {
            SettingsViewModel model = new SettingsViewModel();

            // The interval is read in both cases and outside any try block, so a failure here
            // escapes the action even on first load.
            model.AutoUpdateCheckInteravl = nisRepository.GetAutoUpdateCheckInterval(IDSUtils.CurrentUser().SessionID);
            model.State = DataState.dsNormal;

            if (firstLoad.HasValue && firstLoad.Value)
            {
                model.State = DataState.dsFirstLoad;
            }
            else
            {
                // A failed credentials read is swallowed, leaving the user fields empty; passwords
                // are never loaded into the model.
                try
                {
                    var cres = nisRepository.GetAutoUpdateCredentials(IDSUtils.CurrentUser().SessionID);
                    if (cres != null)
                    {
                        model.LocalUser = cres.LocalUser;
                        model.RemoteUser = cres.RemoteUser;
                    }

                }
                catch (Exception)
                {
                }

            }

            return this.PartialView("_SettingsCP", model);
        }
        /// <summary>
        /// Save settings
        /// </summary>
        [HttpPost]
        public ActionResult SettingsSave([ModelBinder(typeof(DevExpressEditorsBinder))] SettingsViewModel item)
        {
            // Stays true unless the remote login check fails, so the client can tell a rejected
            // remote login from other errors.
            bool resultCode = true;
            if (ModelState.IsValid)
            {
                try
                {
                    string errorString = string.Empty;
                    // Credentials are saved only when all four fields are empty or all four are
                    // filled; a partly filled set skips the credential block without an error, and
                    // the interval below is still saved.
                    if (
                        (string.IsNullOrEmpty(item.LocalUser) &&
                         string.IsNullOrEmpty(item.LocalPassword) &&
                         string.IsNullOrEmpty(item.RemoteUser) &&
                         string.IsNullOrEmpty(item.RemotePassword))

                        ||
                       (
                          !string.IsNullOrEmpty(item.LocalUser) &&
                          !string.IsNullOrEmpty(item.LocalPassword) &&
                          !string.IsNullOrEmpty(item.RemoteUser) &&
                          !string.IsNullOrEmpty(item.RemotePassword)
                       )

                        )
                    {
                        //Validate the credentials

                        if (!NISUtils.RemoteLogin(item.RemoteUser, item.RemotePassword, out errorString))
                        {
                            // RemoteLogin is called in both accepted cases, including when all
                            // four fields are empty.
                            resultCode = false;
                            throw new Exception("Remote Login: " + errorString);
                        }

                        // Null fields are passed on as empty strings.
                        nisRepository.SetAutoUpdateCredentials(IDSUtils.CurrentUser().SessionID,
                            string.IsNullOrEmpty(item.RemoteUser) ? string.Empty : item.RemoteUser,
                            string.IsNullOrEmpty(item.RemotePassword) ? string.Empty : item.RemotePassword,
                            string.IsNullOrEmpty(item.LocalUser) ? string.Empty : item.LocalUser,
                            string.IsNullOrEmpty(item.LocalPassword) ? string.Empty : item.LocalPassword);
                    }

                    // Saved after the credentials, so a failed login or credential save also
                    // leaves the interval unsaved.
                    nisRepository.SetAutoUpdateCheckInterval(IDSUtils.CurrentUser().SessionID, item.AutoUpdateCheckInteravl);
                }
                catch (Exception ex)
                {
                    return Json(new
                    {
                        success = false,
                        message = ex.Message,
                        resultCode = resultCode
                    });
                }
            }
            else
            {
                return Json(new
                {
                    success = false,
                    message = "Please, correct all errors",
                    resultCode = resultCode
                });
            }

            return Json(new
            {
                success = true,
                message = "Settings was successfully saved",
                resultCode = resultCode
            });
        } 
        #endregion
    }
}

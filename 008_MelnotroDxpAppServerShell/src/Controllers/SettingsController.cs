/*
 * Loads and saves the shell's settings screen one section at a time, with the section name
 * choosing both the reader and the model type. The constructor builds the settings, NIS,
 * notifications and identity clients from the current user's session. Load runs one reader and
 * returns its model as JSON. Save parses the request body into the section's model type, and
 * dynamic dispatch then sends it to the matching SaveSettings overload. Sections write through the
 * settings store, NIS, tasks or notifications services, and several then tell another service to
 * reload or refresh.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.DxpAppServer.Shell.Models;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Extentions;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.Sdk.DxpAppServer.Settings;
using Melnotro.Sdk.DxpAppServer.Web;

using LicenseManager.Common;

using Newtonsoft.Json;

using TasksClient = Melnotro.Sdk.DxpAppServer.TasksClient;
using TasksServiceProxy = Melnotro.Sdk.DxpAppServer.TasksServiceProxy;

namespace Melnotro.DxpAppServer.Shell.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy;

    using Melnotro.VaultCommon.WebAttributes;

    using Constants = Melnotro.Sdk.DxpAppServer.Settings.Constants;

    [VaultAuthorize]
    public class SettingsController : Controller
    {
        /// <summary>
        /// These clients are created once per controller instance and carry the current session id.
        /// They stay null when the constructor finds no current user.
        /// </summary>
        private readonly SettingsClient settingsClient;
        private readonly NisClient nisClient;
        private readonly NotificationsClient notificationsClient;
        private readonly IDSClient idsClient;

        public SettingsController()
        {
            // Without a current user no client is created, so every field keeps its default null.
            if (IDSUtils.CurrentUser() == null)
            {
                return;
            }

            this.settingsClient = new SettingsClient(
                AppsServerConfigWrapper.Instance.SettingsServiceUrl,
                IDSUtils.CurrentUser().SessionID);

            this.nisClient = new NisClient(
                AppsServerConfigWrapper.Instance.NISServiceUrl,
                IDSUtils.CurrentUser().SessionID);

            this.notificationsClient = new NotificationsClient(
                AppsServerConfigWrapper.Instance.NotificationsServiceUrl)
            {
                SessionId = IDSUtils.CurrentUser().SessionID
            };

            this.idsClient = new IDSClient(
                AppsServerConfigWrapper.Instance.IndetityServiceUrl)
            {
                SessionID = IDSUtils.CurrentUser().SessionID
            };
        }

        public ActionResult Index()
        {
            return View();
        }

        [HttpGet]
        [DisableClientCache]
        public JsonResult Load(string section)
        {
            // The table is built per request and each entry defers its service call, so only the
            // section asked for is read. An unknown section name makes the indexer throw
            // KeyNotFoundException.
            var loaders = new Dictionary<string, Func<object>>()
                {
                    {
                        "general", () => Models.Settings.General.Apply(
                            this.settingsClient.GetSettings(
                                Constants.AutoUpdate.RemoteUser))
                    },
                    {
                        "network", () => Models.Settings.Network.Apply(
                            this.settingsClient.GetSettings(
                                Constants.AutoUpdate.CheckInterval))
                    },
                    {
                        "partRequest", LoadPartRequest
                    },
                    {
                        "partRequestState", LoadPartRequestStates
                    },
                    {
                        "licenseManager", () => Models.Settings.LicenseManagerSettings.Apply(
                            this.settingsClient.GetSettings(
                                Constants.LicenseManagerConstants.LicenseManagerMode,
                                Constants.LicenseManagerConstants.LicenseManagerUrl,
                                Constants.LicenseManagerConstants.LicenseManagerPort,
                                Constants.LicenseManagerConstants.LicenseCloudServiceUrl,
                                Constants.LicenseManagerConstants.LicenseServiceAvailabilityState,
                                Constants.LicenseManagerConstants.LicenseManagerUseForVaultLicensing,
                                Constants.LicenseManagerConstants.LicenseManagerSeatReturnInterval,
                                Constants.LicenseManagerConstants.LicenseManagerAutoCreateAssignment,
                                Constants.LicenseManagerConstants.LicenseManagerAutoCreateUser))
                    },
                    {
                        "smtp", () => Models.Settings.Smtp.Apply(
                            new SmtpSettingsWrapper(
                                IDSUtils.CurrentUser().SessionID,
                                AppsServerConfigWrapper.Instance.SettingsServiceUrl))
                    },
                    {
                        "sessionLifetime", () => Models.Settings.SessionLifetime.Apply(
                            this.settingsClient.GetSettings(Constants.IDS.SessionLifetime))
                    }
                };

            // JsonNetResult serializes whatever model the loader returned. AllowGet is set because
            // this action answers GET requests.
            return
                new JsonNetResult
                {
                    Data = loaders[section]()
                    ,
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
        }

        [HttpPut]
        public JsonResult Save(string section)
        {
            // The stream is rewound so that ReadToEnd gets the whole JSON body even if something
            // earlier in the request already advanced it.
            var requestBody = Request.InputStream;
            requestBody.Seek(0, SeekOrigin.Begin);
            var rawJson = new StreamReader(requestBody).ReadToEnd();

            // This maps each section to the model type its JSON is parsed into. The keys match the
            // Load table, and an unknown key throws.
            var typedSaveMethods
                = new Dictionary<string, Type>()
                      {
                          { "general", typeof(Models.Settings.General) },
                          { "network", typeof(Models.Settings.Network) },
                          { "partRequest", typeof(Models.Settings.PartRequest) },
                          { "partRequestState", typeof(Models.Settings.PartRequestState) },
                          {
                              "licenseManager",
                              typeof(Models.Settings.LicenseManagerSettings)
                          }
                      ,
                          { "smtp", typeof(Models.Settings.Smtp) }
                      ,
                          { "sessionLifetime", typeof(Models.Settings.SessionLifetime) }
                      };

            var saver = typedSaveMethods[section];
            var settings = JsonConvert.DeserializeObject(rawJson, saver);
            // The dynamic cast picks the SaveSettings overload from the runtime type. For example,
            // section "network" yields a Network object and runs the Network overload.
            return SaveSettings((dynamic)settings);
        }

        /// <summary>
        /// Reads the librarian role setting and builds the model from its raw stored value.
        /// </summary>
        public Models.Settings.PartRequest LoadPartRequest()
        {
            var roleGuids = settingsClient.GetSettings(Constants.PartRequest.LibrariansRoleGuid);
            var rawRoleGuids = roleGuids.GetValue(Constants.PartRequest.LibrariansRoleGuid);
            return Models.Settings.PartRequest.Create(rawRoleGuids);
        }

        public Models.Settings.PartRequestState LoadPartRequestStates()
        {
            var tasksClient = new TasksClient(AppsServerConfigWrapper.Instance.TasksServiceUrl)
            {
                SessionId = IDSUtils.CurrentUser().SessionID
            };

            // States come from the tasks service. StateType 0 goes to OpenedStates and 1 goes to
            // ClosedStates, each sorted by Sorting, and states of any other type are left out of
            // the model.
            var states = tasksClient.GetCustomStates().OrderBy(m => m.Sorting);
            var model =
                new Models.Settings.PartRequestState()
                    {
                        OpenedStates = states.Where(m => m.StateType == 0).OrderBy(m => m.Sorting).ToArray(),
                        ClosedStates = states.Where(m => m.StateType == 1).OrderBy(m => m.Sorting).ToArray()
                    };

            return model;
        }

        JsonResult SaveSettings(Models.Settings.General settings)
        {
            // The masked text stands for an unchanged password and is turned into an empty string,
            // so the block below is skipped and no credentials are written. For example, user "x"
            // with "********" saves nothing, while a newly typed password logs in and then stores
            // both values.
            var password = settings.RemotePassword == "********" 
                ? string.Empty 
                : settings.RemotePassword;

            if (!string.IsNullOrEmpty(settings.RemoteUser) && !string.IsNullOrEmpty(password))
            {
                // Logs in against the identity cloud service with the submitted credentials before
                // the NIS client stores them for auto update.
                var idsServiceProxy = new IDSClient(AppsServerConfigWrapper.Instance.IndentityCloudServiceUrl);

                idsServiceProxy.Login(settings.RemoteUser, password, false);

                nisClient.SetAutoUpdateCredentials(new NIS_UpdateCredentials
                {
                    RemoteUser = settings.RemoteUser,
                    RemotePassword = password
                });
            }

            return Json("OK");
        }

        JsonResult SaveSettings(Models.Settings.LicenseManagerSettings settings)
        {
            // Settings are stored first. The license manager and identity service are then
            // notified on a background task that the response does not wait for.
            this.settingsClient.SetSettings(settings.LicenseManagerToDictionary());

            // The session id is read here on the request thread and captured by the lambda, so the
            // task never calls IDSUtils.CurrentUser itself.
            string sessionId = IDSUtils.CurrentUser().SessionID;

            var task = new Task(() =>
            {
                // The using block disposes the license manager client right after
                // OnSettingsChanged.
                using (var licenseManager = new TORBETORLicenseManagerClient(AppsServerConfigWrapper.Instance.EVSLMServiceUrl))
                {
                    licenseManager.OnSettingsChanged();
                }

                var idsClient = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl)
                {
                    SessionID = sessionId
                };

                idsClient.RefreshLicensing();
            });

            task.Start();

            return Json("OK");
        }

        JsonResult SaveSettings(Models.Settings.Network settings)
        {
            // Only the interval is forwarded, and it goes to the NIS service rather than the
            // settings store.
            this.nisClient.SetAutoUpdateCheckInterval(settings.Interval);
            return Json("OK");
        }

        JsonResult SaveSettings(Models.Settings.PartRequest settings)
        {
            // The librarian roles are written back as one comma-separated string of GUIDs, under
            // the same key that LoadPartRequest reads.
            this.settingsClient.SetSetting(Constants.PartRequest.LibrariansRoleGuid, settings.ToCommaSeparatedGuids());
            return Json("OK");
        }

        JsonResult SaveSettings(Models.Settings.PartRequestState settings)
        {
            var tasksClient = new TasksClient(AppsServerConfigWrapper.Instance.TasksServiceUrl)
            {
                SessionId = IDSUtils.CurrentUser().SessionID
            };

            // Sorting is renumbered from 0 within each list, in the order the client sent them.
            // For example, opened [A, B] become 0 and 1 and closed [C] becomes 0, so values repeat
            // across the two lists.
            var order = 0;
            foreach (var state in settings.OpenedStates)
            {
                state.Sorting = order++;
            }

            order = 0;
            foreach (var state in settings.ClosedStates)
            {
                state.Sorting = order++;
            }

            // Both lists go back to the tasks service as one array, closed states first. StateType
            // is not touched here, so each state keeps the type it arrived with.
            tasksClient.SetCustomStates(
                settings.ClosedStates.Concat(settings.OpenedStates).ToArray());

            return Json("OK");
        }

        /// <summary>
        /// A non-empty TestEmail only sends a test message built from the submitted values and
        /// saves nothing. An empty one saves the values.
        /// </summary>
        JsonResult SaveSettings(Models.Settings.Smtp settings)
        {
            //TestEmail
            if (!string.IsNullOrEmpty(settings.TestEmail))
            {
                return CheckSmtpSettings(settings);
            }

            return SaveSmtpSettings(settings);
        }

        JsonResult SaveSmtpSettings(Models.Settings.Smtp settings)
        {
            // A new wrapper is filled with every submitted field, including the password exactly
            // as given, and is then written by Save.
            var wrapper = new SmtpSettingsWrapper(
                IDSUtils.CurrentUser().SessionID,
                AppsServerConfigWrapper.Instance.SettingsServiceUrl)
                              {
                                  SendMailEnabled = settings.SendMailEnabled,
                                  EmailFrom = settings.EmailFrom,
                                  SmtpUsername = settings.SmtpUsername,
                                  SmtpPassword = settings.SmtpPassword,
                                  SmtpEnableSsl = settings.SmtpEnableSsl,
                                  SmtpHost = settings.SmtpHost,
                                  SmtpPort = settings.SmtpPort,
                                  CheckMailIntervalInMs = settings.CheckMailIntervalInMs,
                                  CheckNotificationsIntervalInMs = settings.CheckNotificationsIntervalInMs
                              };

            wrapper.Save();

            // The notifications service is asked to reload only after Save has returned.
            this.notificationsClient.ReloadSettings();

            return Json("OK");
        }

        JsonResult CheckSmtpSettings(Models.Settings.Smtp settings)
        {

            try
            {
                // The test mail is built from the submitted values rather than the stored ones,
                // with SMTP as the sending route.
                var result = this.notificationsClient.SendTestEmail(
                new MailSettings
                {
                    EmailFrom = settings.EmailFrom,
                    EnableSsl = settings.SmtpEnableSsl,
                    Host = settings.SmtpHost,
                    Port = settings.SmtpPort,
                    UserName = settings.SmtpUsername,
                    Password = settings.SmtpPassword,
                    SendEmailFrom = SendEmailFrom.Smtp
                },
                settings.TestEmail);

                // A failure reported by the service and a thrown exception both return success
                // false with a message, so the page reads the same two fields in every case.
                if (!result.Success)
                {
                    return Json(new { success = false, errorMessage = result.ErrorMessage } );
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, errorMessage = ex.Message });
            }

            return Json(new { success = true, errorMessage = "Sent successful." });
        }

        JsonResult SaveSettings(Models.Settings.SessionLifetime settings)
        {
            // After the lifetime is stored, RefreshLicensing is called on the identity client that
            // the constructor built.
            this.settingsClient.SetSettings(settings.ToDictionary());
            this.idsClient.RefreshLicensing();

            return Json("OK");
        }
    }
}

/*
 * Publishes a package's products and versions to the AppRegistry web service and uploads their
 * payload and resource files. ExecuteStart reads category, product and version metadata from XML
 * files in the package's Metadata folder, matches categories and products against those already
 * registered, and queues an NIS_Uploader for each file in fileUploaders. After the uploads start,
 * two background loops poll the uploaders: one turns per-item upload results into task item
 * statuses and overall progress, the other watches the task's cancel token. When both loops end
 * and the executer is still running, the new versions are moved to the public lifecycle state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Melnotro.Installation;
using Melnotro.NetConfiguration.Classes;

using Ionic.Zip;

using IniParser;
using IniParser.Model;

using NLog;

namespace Melnotro.DxpAppServer.NIS.Executers
{
	internal sealed class NIS_AppRegExecuter : NIS_Executer
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Passed as the license code argument when GetProductVersions looks up a product's
		/// existing versions.
		/// </summary>
		private const string LicenseCode = "";
		/// <summary>
		/// A newly constructed platform version object, passed to GetProductVersions alongside
		/// LicenseCode.
		/// </summary>
		private static readonly AppRegistryService.ASR_PlatformVersion platformVersion = new AppRegistryService.ASR_PlatformVersion();
		/// <summary>
		/// Compared case-insensitively with a version's LifeCycleStateGuid and with each
		/// transition's target state in SetLifeCycleToPublic.
		/// </summary>
		private const string PublicStateGuid = "B4D29A9A-68F9-4531-9899-33186E4F21B3";

		/// <summary>
		/// Assigned in ExecuteStart before any registry call; every later service call goes through
		/// it.
		/// </summary>
		private AppRegistryService.AppRegistryWebServiceSoapClient appRegClient;
		/// <summary>
		/// Filled by UploadPayloadFile and UploadResource, read concurrently by both monitor loops,
		/// and cleared when ExecuteStart ends.
		/// </summary>
		private List<NIS_Uploader> fileUploaders = new List<NIS_Uploader>();
		/// <summary>
		/// Stays null when the package has no Extensions.ini; GetExtensionDirectory then uses the
		/// default directory name.
		/// </summary>
		private IniData extensionsIniData;

		public NIS_AppRegExecuter(NIS_Task nisTask, string packageDir)
			: base(nisTask, null)
		{
			this.PackageDir = packageDir;

			string extensionIniFile = Path.Combine(packageDir, "Extensions.ini");
			if (File.Exists(extensionIniFile))
			{
				var parser = new FileIniDataParser();
				this.extensionsIniData = parser.ReadFile(extensionIniFile, System.Text.Encoding.ASCII);
			}
		}

		protected override void ExecuteStart()
		{
			try
			{
				foreach (var taskItem in this.NisTask.Items)
				{
					// Don't change status if it is modified while NIS_Task.ValidateItems() executing
					if (taskItem.Status != TaskStatus.tsFailed && taskItem.Status != TaskStatus.tsCanceled)
						taskItem.SetStatus(TaskStatus.tsRunning, "uploading");
				}

				var metaDataPath = Path.Combine(this.PackageDir, "Metadata");
				// Converted to lists so AddCategories can rewrite product CategoryGuid values in
				// place before products are published.
				var products = Utils.LoadFromXml<AppRegistryService.ASR_Product[]>(Path.Combine(metaDataPath, "products.xml")).ToList();
				var productVersions = Utils.LoadFromXml<AppRegistryService.ASR_ProductVersion[]>(Path.Combine(metaDataPath, "versions.xml")).ToList();
				var categories = Utils.LoadFromXml<AppRegistryService.ASR_Category[]>(Path.Combine(metaDataPath, "categories.xml")).ToList();

				logger.Debug("Create AppRegistry client");
				CreateAppRegistryClient();

				logger.Debug("Add categories");
				// Must run before AddProductsVersions, because products are published with the
				// category guids rewritten here.
				AddCategories(categories, products);

				logger.Debug("Add products/versions");
				AddProductsVersions(products, productVersions);

				// Stops early when no item is running or finished, for example when every version
				// failed in AddProductsVersions; CheckTaskStatus has then already set Status to
				// failed or canceled.
				if (this.CheckTaskStatus() != TaskStatus.tsRunning) return;

				// With no queued uploads, for example when every version is already PUBLISHED, the
				// monitors and the public state transition are skipped.
				if (fileUploaders.Count > 0)
				{
					logger.Debug("Create monitor tasks");
					Task[] monitors = new[] {
					Task.Factory.StartNew(MonitorProgress),
					Task.Factory.StartNew(MonitorCancellation),
				};

					logger.Debug("Start upload");
					fileUploaders.ForEach(fu => fu.Upload());

					logger.Debug("Waiting for uploads finish");
					// Wait for monitoring tasks
					Task.WaitAll(monitors);

					// First step is done 
					// Now set versions to the "Public" state
					if (this.Status == TaskStatus.tsRunning)
						foreach (var pv in productVersions)
						{
							SetLifeCycleToPublic(pv);
						}
				}
			}
			catch
			{
				// Any unexpected error cancels every queued upload and waits for them to stop
				// before rethrowing; Execute then records the failure.
				this.CancelUploads();
				throw;
			}
			finally
			{
				this.fileUploaders.Clear();
			}
		}

		private void CreateAppRegistryClient()
		{
			this.appRegClient = Utils.CreateAppRegistryClient(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl);
		}

		/// <summary>
		/// Matches categories by name, ignoring case, and creates the missing ones. Each created
		/// category is added to existCategories, so a name repeated in the package is created only
		/// once. Products pointing at the package's category guid are repointed to the registry's
		/// guid. For example, a product with CategoryGuid "X" whose package category "Tools"
		/// already exists in the registry as "Y" ends up with CategoryGuid "Y".
		/// </summary>
		private void AddCategories(List<AppRegistryService.ASR_Category> categories, List<AppRegistryService.ASR_Product> products)
		{
			var existCategories = this.appRegClient.GetCategories(this.SessionId).ToList();
			foreach (var category in categories)
			{
				var appRegCategory = existCategories.Find(c => string.Equals(c.Name, category.Name, StringComparison.OrdinalIgnoreCase));
				if (appRegCategory == null)
				{
					appRegCategory = this.appRegClient.AddCategory(this.SessionId, category.Name);
					existCategories.Add(appRegCategory);
				}

				products.ForEach(p =>
				{
					if (p.CategoryGuid == category.Guid)
						p.CategoryGuid = appRegCategory.Guid;
				});
			}
		}

		/// <summary>
		/// Looks up the HRID in the [Extensions] section of Extensions.ini. A missing or blank
		/// entry falls back to Extensions plus the directory name built by Utils. The result is
		/// combined with PackageDir.
		/// </summary>
		private string GetExtensionDirectory(string extensionHrid)
		{
			string dir = null;
			if (this.extensionsIniData != null)
				dir = this.extensionsIniData["Extensions"][extensionHrid];
			if (string.IsNullOrWhiteSpace(dir))
				dir = Path.Combine("Extensions", Utils.CreateExtensionDirectoryName(extensionHrid));

			return Path.Combine(this.PackageDir, dir);
		}

		/// <summary>
		/// Handles each version on its own: it publishes a new product, publishes a new version of
		/// an existing product, or reuses an existing version. Any error is caught per version. The
		/// catch cancels only that item's uploaders and marks the item failed, so the remaining
		/// versions still proceed.
		/// </summary>
		private void AddProductsVersions(List<AppRegistryService.ASR_Product> products, List<AppRegistryService.ASR_ProductVersion> productVersions)
		{
			AppRegistryService.ASR_Product[] existProducts = this.appRegClient.GetProductsForOrganization(this.SessionId, false);

			foreach (var version in productVersions)
			{
				// Items are looked up by the package's version guid here; the guid is later
				// replaced with the registry's guid.
				var taskItem = this.NisTask.Items[version.Guid];

				try
				{
					taskItem.Name = version.Title;
					taskItem.MelnotroUpdate = version.MelnotroUpdate;

					// Don't continue upload if it is canceled or failed while NIS_Task.ValidateItems() executing
					if (taskItem.Status == TaskStatus.tsFailed || taskItem.Status == TaskStatus.tsCanceled)
						continue;

					var product = products.Find(p => p.Guid == version.ProductGuid);
					if (product == null)
						throw new Exception(string.Format("Product {0} metadata not found in the package", version.ProductGuid));

					string versionDir;
					if (version.MelnotroUpdate)
						versionDir = Path.Combine(this.PackageDir, "Metadata");
					else
						versionDir = GetExtensionDirectory(product.HRID);

					// The resource list is kept aside and removed from the version, so the publish
					// calls below send the version without it; the resources are uploaded
					// afterwards as separate files.
					var resources = version.Resources;
					version.Resources = null;

					if (version.MelnotroUpdate)
						SetMelnotroUpdatePlatformVersion(version);

					AppRegistryService.ASR_ProductVersion uploadedVersion = null;

					// Checks the organization's product list first and only then asks the service
					// by HRID.
					var existProduct = existProducts.FirstOrDefault(p => p.HRID == product.HRID);
					if (existProduct == null)
						existProduct = this.appRegClient.GetProductByHRID(this.SessionId, product.HRID);

					// Product not exist
					if (existProduct == null)
					{
						uploadedVersion = this.appRegClient.PublishNewProduct(this.SessionId, product, version);
						UploadVersionData(uploadedVersion, resources, versionDir, taskItem);
					}
					else // Product exist
					{
						if (existProduct.Versions != null)
							uploadedVersion = existProduct.Versions.FirstOrDefault(v => v.Version == version.Version);

						if (uploadedVersion == null)
						{
							// Falls back to a service query when the product object carries no
							// matching version.
							var existVersions = this.appRegClient.GetProductVersions(this.SessionId, existProduct.Guid, platformVersion, LicenseCode);
							uploadedVersion = existVersions.FirstOrDefault(v => v.Version == version.Version);
						}

						// Not exist version
						if (uploadedVersion == null)
						{
							version.ProductGuid = existProduct.Guid;
							uploadedVersion = this.appRegClient.PublishProductNewVersion(this.SessionId, version);
							UploadVersionData(uploadedVersion, resources, versionDir, taskItem);
						}
						else // Exist version
						{
							// A version whose status is already PUBLISHED, compared without regard
							// to case, is marked finished with nothing uploaded; any other status
							// has its data uploaded again.
							if (uploadedVersion.Status.ToUpper() == "PUBLISHED")
								taskItem.SetStatus(TaskStatus.tsFinished, "");
							else
								UploadVersionData(uploadedVersion, resources, versionDir, taskItem);
						}
					}

					// Copies the registry's identifiers back, so SetLifeCycleToPublic later looks
					// up the item and calls the service with the registry's version guid and the
					// current lifecycle state.
					version.Guid = uploadedVersion.Guid;
					version.ProductGuid = uploadedVersion.ProductGuid;
					version.LifeCycleStateGuid = uploadedVersion.LifeCycleStateGuid;
					taskItem.ID = uploadedVersion.Guid;
				}
				catch (Exception ex)
				{
					logger.Error("AddProductsVersions() failed{0}", NLogHelper.GetExceptionDetails(ex));
					
					var uploaders = GetUploaders(taskItem);
					CancelUploads(uploaders);

					taskItem.SetStatus(TaskStatus.tsFailed, ex.Message);
				}
			}
		}

		/// <summary>
		/// Opens the package installer and copies its platform names and versions into the version.
		/// When the installer lists no platforms, a fixed list of two entries is used instead.
		/// </summary>
		private void SetMelnotroUpdatePlatformVersion(AppRegistryService.ASR_ProductVersion version)
		{
			string installer = FindInstallerInFolder(version, this.PackageDir);

			using (var package = new Installer())
			{
				package.Open(installer);

				version.PlatformVersion = new AppRegistryService.ASR_PlatformVersion();

				if (package.Schema.Settings.Platforms != null && package.Schema.Settings.Platforms.Any())
					version.PlatformVersion.records = package.Schema.Settings.Platforms.Select(platform =>
						new AppRegistryService.ASR_Platform()
						{
							Name = platform.Name,
							Value = platform.Version,
						}).ToArray();
				else
					version.PlatformVersion.records = new AppRegistryService.ASR_Platform[] {
					new AppRegistryService.ASR_Platform() { Name = "DXP", Value = "1.0.0.30000" },
					new AppRegistryService.ASR_Platform() { Name = "EDP", Value = "10.0.0.30000" },
				};
			}
		}

		/// <summary>
		/// Requires exactly one .exe file directly in the folder, without searching subfolders.
		/// Zero files or more than one file throw; inside AddProductsVersions the thrown error
		/// fails only that version.
		/// </summary>
		private string FindInstallerInFolder(AppRegistryService.ASR_ProductVersion version, string path)
		{
			var installers = Directory.GetFiles(path, "*.exe", SearchOption.TopDirectoryOnly);

			if (installers.Length == 0)
				throw new Exception("Installation file not found. Product: " + version.Title);

			if (installers.Length > 1)
				throw new Exception("Too many installation files found. Product: " + version.Title);

			return installers[0];
		}

		/// <summary>
		/// An update version uploads the package-root installer, first rewritten and then zipped.
		/// Any other version uploads Data.zip from its own directory as it is. Both kinds then
		/// queue their resource files from versionDir.
		/// </summary>
		private void UploadVersionData(AppRegistryService.ASR_ProductVersion version, AppRegistryService.ASR_ProductResource[] resources, string versionDir, NIS_TaskItem taskItem)
		{
			if (version.MelnotroUpdate)
			{
				string installer = FindInstallerInFolder(version, this.PackageDir);
				SetInstallerFileLocatorUrl(installer);
				UploadPayloadFile(version, installer, true, taskItem);
			}
			else
			{
				UploadPayloadFile(version, Path.Combine(versionDir, "Data.zip"), false, taskItem);
			}

			UploadResources(version, resources, versionDir, taskItem);
		}

		private void SetInstallerFileLocatorUrl(string installerExe)
		{
			using (var installer = new Installer())
			{
				installer.Open(installerExe);

				Uri uri;
				switch (installer.Schema.Settings.LocatorType)
				{
					case FileLocatorType.ltVault:
						uri = new Uri(AppsServerConfigWrapper.Instance.VaultServiceUrl);
						string url = Utils.PrepareServiceUrl(string.Format("{0}://{1}{2}", uri.Scheme, AppsServerConfigWrapper.Instance.WebServiceUrl, uri.AbsolutePath));
						installer.Schema.Settings.LocatorParams = string.Format(@"VaultUrl={0}|SecureLogin=True|Timeout=600", url);
						break;
					case FileLocatorType.ltAppReg:
						uri = new Uri(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl);
						url = Utils.PrepareServiceUrl(string.Format("{0}://{1}{2}", uri.Scheme, AppsServerConfigWrapper.Instance.WebServiceUrl, uri.AbsolutePath));
						installer.Schema.Settings.LocatorParams = string.Format(@"AppRegistryUrl={0}|SecureLogin=True|Timeout=600", url);
						break;
					default:
						// Url change not required
						return;
				}

				installer.Save(installerExe);
			}
		}

		/// <summary>
		/// Only queues the upload; the transfer starts when ExecuteStart calls Upload on every
		/// queued uploader.
		/// </summary>
		private void UploadPayloadFile(AppRegistryService.ASR_ProductVersion version, string payloadFile, bool compress, NIS_TaskItem taskItem)
		{
			string uploadPath;
			
            if (compress)
            {
                // Setup.exe becomes Setup.zip in the same folder, with the installer stored at the
                // zip's root.
                uploadPath = Path.ChangeExtension(payloadFile, "zip");

				logger.Debug("Compressing {0}", uploadPath);
                using (var zip = new ZipFile())
                {
                    zip.AddFile(payloadFile, @"");
                    zip.Save(uploadPath);
                }
            }
            else
            {
                uploadPath = payloadFile;
            }

			logger.Debug("Uploading payload {0}", uploadPath);

			var serviceUrl = AppsServerConfigWrapper.Instance.AppRegistryServiceUrl;
			var fileServiceUrl = string.Format(@"{0}/FileTransfer/Upload/{1}/{2}", serviceUrl.Remove(serviceUrl.LastIndexOf('/')), this.SessionId, version.Guid);
			var uploader = new NIS_Uploader(fileServiceUrl, uploadPath, taskItem);
			fileUploaders.Add(uploader);
		}

		private void UploadResources(AppRegistryService.ASR_ProductVersion version, AppRegistryService.ASR_ProductResource[] resources, string resourcesDir, NIS_TaskItem taskItem)
		{
			// Called for every uploaded version, so resources must not be null here.
			foreach (var rsrc in resources)
			{
				UploadResource(version, rsrc, resourcesDir, taskItem);
			}
		}

		private void UploadResource(AppRegistryService.ASR_ProductVersion version, AppRegistryService.ASR_ProductResource resource, string resourcesDir, NIS_TaskItem taskItem)
		{
			// Each resource file is expected in resourcesDir under its HRID as the file name.
			var resourcePath = Path.Combine(resourcesDir, resource.HRID);

			logger.Debug("Uploading resource {0}", resourcePath);
			
            var serviceUrl = AppsServerConfigWrapper.Instance.AppRegistryServiceUrl;
			// Query values are URL encoded.
			var fileServiceUrl = string.Format(
				@"{0}/FileTransfer/UploadResource/{1}/{2}?Filename={3}&Type={4}&Desc={5}",
				serviceUrl.Remove(serviceUrl.LastIndexOf('/')),
				this.SessionId,
				version.Guid,
				Uri.EscapeDataString(resource.HRID),
				Uri.EscapeDataString(resource.MediaType ?? string.Empty),
				Uri.EscapeDataString(resource.Description ?? string.Empty));
			
			// The task item is stored as the uploader's data, which GetUploaders matches by
			// reference.
			var fileUploader = new NIS_Uploader(fileServiceUrl, resourcePath, taskItem);
			fileUploaders.Add(fileUploader);
		}

		/// <summary>
		/// Items that failed or were canceled, and versions already in the public state, are
		/// skipped. A single available transition is used as it is. With several transitions, the
		/// one leading to the public state is chosen. Errors mark only this item failed and are not
		/// rethrown.
		/// </summary>
		private void SetLifeCycleToPublic(AppRegistryService.ASR_ProductVersion version)
		{
			var taskItem = this.NisTask.Items[version.Guid];
			try
			{
				if (taskItem.Status == TaskStatus.tsFailed || taskItem.Status == TaskStatus.tsCanceled)
					return;

				if (version.LifeCycleStateGuid.Equals(PublicStateGuid, StringComparison.OrdinalIgnoreCase))
					return;

				var transitions = this.appRegClient.GetStateTransitions(this.SessionId, version.Guid);
				if (transitions == null || transitions.Length == 0)
					throw new Exception("Transitions not found");

				AppRegistryService.ASR_StateTransition publicTransition;
				if (transitions.Length > 1)
				{
					publicTransition = transitions.FirstOrDefault(t => string.Equals(t.LifecycleStateAfterGuid, PublicStateGuid, StringComparison.OrdinalIgnoreCase));
					if (publicTransition == null)
						throw new Exception("Public LifeCycleState is not found");
				}
				else
				{
					// Only one (last) transition is possible at the current moment
					publicTransition = transitions[0];
				}

				this.appRegClient.VersionStateTransit(this.SessionId, version.Guid, publicTransition, @"Publishing product version from NIS");
			}
			catch (Exception ex)
			{
				taskItem.SetStatus(TaskStatus.tsFailed, ex.Message);
			}
		}

		/// <summary>
		/// Acts only when no item is running or finished. Progress is then reset to 0, and Status
		/// becomes failed with the first failed item's text if any item failed, or canceled
		/// otherwise. Status is returned whether or not it changed.
		/// </summary>
		private TaskStatus CheckTaskStatus()
		{
			if (!this.NisTask.Items.Any(ti => ti.Status == TaskStatus.tsFinished || ti.Status == TaskStatus.tsRunning))
			{
				this.Progress = 0;
				if (this.NisTask.Items.Any(ti => ti.Status == TaskStatus.tsFailed))
				{
					this.ErrorMsg = this.NisTask.Items.First(ti => ti.Status == TaskStatus.tsFailed).StatusText;
					this.Status = TaskStatus.tsFailed;
				}
				else
				{
					// Items canceled with session canceling
					this.Status = TaskStatus.tsCanceled;
				}
			}
			return this.Status;
		}

		private IEnumerable<NIS_Uploader> GetUploaders(object data = null)
		{
			// With no argument this returns the live fileUploaders list itself, not a copy.
			if (data == null) return fileUploaders;
			return fileUploaders.FindAll(u => object.ReferenceEquals(u.Data, data));
		}

		/// <summary>
		/// Polls once a second. For each unfinished item, a failed upload wins over a canceled one,
		/// which wins over all successful. A failure also cancels that item's remaining uploads. An
		/// unfinished item with no uploaders passes the All check and is marked finished.
		/// </summary>
		protected override void MonitorProgress()
		{
			while (true)
			{
				foreach (var item in this.NisTask.Items)
				{
					if (!item.Finished)
					{
						var uploaders = GetUploaders(item);
						if (uploaders.Any(u => u.Status == UploadStatus.Failed))
						{
							item.SetStatus(TaskStatus.tsFailed, uploaders.First(u => u.Status == UploadStatus.Failed).ErrorMsg);
							CancelUploads(uploaders);
						}
						else if (uploaders.Any(u => u.Status == UploadStatus.Canceled))
						{
							item.SetStatus(TaskStatus.tsCanceled, "");
						}
						else if (uploaders.All(u => u.Status == UploadStatus.Success))
						{
							item.SetStatus(TaskStatus.tsFinished, "");
						}
					}
				}

				// Once every item is finished, CheckTaskStatus settles the overall Status and the
				// loop ends.
				if (this.NisTask.Items.All(ti => ti.Finished))
				{
					CheckTaskStatus();
					return;
				}

				int totalProgress = 0;
				var allUploaders = GetUploaders();
				foreach (var fu in allUploaders)
				{
					totalProgress += fu.ProgressPercentage;
				}
				// Integer average of all uploaders' percentages; for example, uploads at 100, 50
				// and 0 give 50.
				this.Progress = totalProgress / allUploaders.Count();

				Thread.Sleep(1000);
			}
		}

		/// <summary>
		/// Polls once a second while Status is running. It stops quietly when every uploader has
		/// finished. On a cancel request it cancels all uploads, waits for them, and sets Status to
		/// canceled.
		/// </summary>
		protected override void MonitorCancellation()
		{
			while (this.Status == TaskStatus.tsRunning)
			{
				var uploaders = GetUploaders();
				if (uploaders.All(u => u.Finished))
					return;

				if (NisTask.CancelToken.IsCancellationRequested)
				{
					CancelUploads();
					this.Status = TaskStatus.tsCanceled;
					return;
				}

				Thread.Sleep(1000);
			}
		}

		/// <summary>
		/// A null argument means every queued uploader. This method blocks, polling every 200 ms,
		/// until each affected uploader reports finished.
		/// </summary>
		private void CancelUploads(IEnumerable<NIS_Uploader> uploaders = null)
		{
			if (uploaders == null)
				uploaders = GetUploaders();

			if (uploaders.Count() == 0)
				return;

			logger.Debug("Cancel uploads");
			foreach (var u in uploaders)
				u.Cancel();

			logger.Debug("Wait uploads for cancellation");
			while (uploaders.Any(u => !u.Finished))
			{
				Thread.Sleep(200);
			}
			logger.Debug("Uploads cancelled");
		}
	}
}

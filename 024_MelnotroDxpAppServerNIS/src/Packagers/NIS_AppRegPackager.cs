/*
 * Builds a package directory from a list of product version GUIDs. It fetches version, product and
 * category metadata from the app registry web service, downloads every version's payload and
 * resources, then writes metadata XML and an Extensions.ini index. For the update version it also
 * unpacks the installer. Each version is tracked by the task item in NisTask.Items with the same
 * GUID: each stage only works on items still tsRunning, and a per-item error marks just that item
 * tsFailed. Downloads run concurrently while MonitorProgress and MonitorCancellation poll the
 * shared fileDownloaders list on background tasks, and any exception in PackStart cancels pending
 * downloads before it propagates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Melnotro.DxpAppServer.NIS.AppRegistryService;
using Melnotro.Installation.InstallationSchema;
using Ionic.Zip;
using NLog;

namespace Melnotro.DxpAppServer.NIS.Packagers
{
    sealed class NIS_AppRegPackager : NIS_Packager
    {
        /// <summary>
        /// Declared with new so this class logs under its own name instead of using the inherited
        /// logger.
        /// </summary>
        private static readonly new Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Shared, default-constructed platform descriptor sent with every registry query.
        /// </summary>
        private static readonly ASR_PlatformVersion platformVersion = new ASR_PlatformVersion();
        private const string LicenseCode = "";

        /// <summary>
        /// Filled by GetProductVersionData and read concurrently by the two monitor loops and
        /// CancelDownloads, so it must only grow before the monitors start.
        /// </summary>
        List<NIS_Downloader> fileDownloaders = new List<NIS_Downloader>();
        /// <summary>
        /// Requested version GUIDs; each one must exist as a key in NisTask.Items, because
        /// GetProductVersions indexes the items by it.
        /// </summary>
        List<string> versionGuids;
        /// <summary>
        /// Collects installer packages from the update version, with no duplicate FileId values.
        /// </summary>
        List<InstallationPackage> installPackages = new List<InstallationPackage>();
        /// <summary>
        /// Every entry is appended by AppendLine after a header that already ends in a newline, so
        /// each "HRID=dir" line is surrounded by newlines; RemoveUnfinishedItems relies on this to
        /// cut entries out by string replacement.
        /// </summary>
        StringBuilder extensionsIniFile = new StringBuilder("[Extensions]" + Environment.NewLine);

        AppRegistryWebServiceSoapClient appRegClient;
        string appRegistryServiceUrl;

        /// <summary>
        /// PackageDir is set here rather than in the base constructor, and PackStart writes
        /// everything beneath it.
        /// </summary>
        public NIS_AppRegPackager(NIS_Task nisTask, string appRegistryServiceUrl, string sessionId, List<string> versionGuids, string packageDir)
            : base(nisTask, sessionId)
        {
            this.appRegistryServiceUrl = appRegistryServiceUrl;
            this.versionGuids = versionGuids;
            PackageDir = packageDir;
        }

        // get installation packages
        public List<InstallationPackage> InstallationPackages
        {
            get { return installPackages; }
        }

        protected override void PackStart()
        {
            try
            {
                // create package folders
                if (!Directory.Exists(PackageDir))
                    Directory.CreateDirectory(PackageDir);
                string metadataDir = Path.Combine(PackageDir, "Metadata");
                if (!Directory.Exists(metadataDir))
                    Directory.CreateDirectory(metadataDir);

                // create AppRegistry client
                logger.Debug("Create AppRegistry client");
                CreateAppRegistryClient();

                // get product versions
                logger.Debug("Get product versions");
                // Versions that fail here are marked tsFailed and left out of the returned list,
                // so later stages only see versions that were fetched. The check below rejects the
                // request if more than one of them is an update version, because that version's
                // payload and metadata go directly into PackageDir and Metadata.
                List<ASR_ProductVersion> productVersions = GetProductVersions(versionGuids);

                // only single product is allowed
                if (productVersions.FindAll(v => v.MelnotroUpdate).Count > 1)
                    throw new Exception("Only single product is allowed");

                // check task status
                if (CheckTaskStatus() != TaskStatus.tsRunning)
                    return;

                // get products (only already not failed on step 1)
                logger.Debug("Get products metadata");
                // Between stages CheckTaskStatus ends the run early once no item is running or
                // finished, with Status set to failed or canceled.
                List<ASR_Product> products = GetProducts(productVersions);

                // check task status
                if (CheckTaskStatus() != TaskStatus.tsRunning)
                    return;

                // get categories
                logger.Debug("Get product categories");
                List<ASR_Category> categories = GetCategories(products);

                // get payload and resources
                logger.Debug("Get payload and resources download links");
                // Only queues downloaders and writes extension Data.info files; nothing is
                // downloaded until Download is called below.
                GetProductVersionsData(products, productVersions);

                // check task status
                if (CheckTaskStatus() != TaskStatus.tsRunning)
                    return;

                // monitor tasks
                if (fileDownloaders.Count > 0)
                {
                    // begin monitoring task status and cancellation
                    logger.Debug("Create monitor tasks");
                    // Both monitors are started before any download begins, so completions that
                    // happen immediately are still observed.
                    Task[] monitorTasks = new Task[] 
                    { 
                        Task.Factory.StartNew(MonitorProgress), 
                        Task.Factory.StartNew(MonitorCancellation)
                    };

                    // download
                    logger.Debug("Start download");
                    // Download only starts each transfer asynchronously, so this loop returns at
                    // once; completion is detected by polling in the monitors.
                    fileDownloaders.ForEach(fd => fd.Download());

                    // wait for downloaders
                    logger.Debug("Waiting for downloads finish");
                    // MonitorProgress returns once every task item is finished, and
                    // MonitorCancellation returns once every downloader is finished or a cancel is
                    // requested. Status is then checked because either monitor may have moved the
                    // task out of tsRunning.
                    Task.WaitAll(monitorTasks);

                    // clear downloaders for any case
                    fileDownloaders.Clear();

                    // check status
                    if (Status != TaskStatus.tsRunning)
                        return;
                }

                // remove unfinished items
                RemoveUnfinishedItems(products, productVersions);

                // save metadata
                logger.Debug("Save metadata");
                // RemoveUnfinishedItems runs first, so the saved metadata lists only versions
                // whose downloads all finished. Their URL fields were cleared when the downloaders
                // were queued, so the XML holds empty URLs.
                Utils.SaveToXml(categories.ToArray(), Path.Combine(metadataDir, "categories.xml"));
				Utils.SaveToXml(products.ToArray(), Path.Combine(metadataDir, "products.xml"));
                Utils.SaveToXml(productVersions.ToArray(), Path.Combine(metadataDir, "versions.xml"));

				// save extensions metadata
				File.WriteAllText(Path.Combine(PackageDir, "Extensions.ini"), extensionsIniFile.ToString(), Encoding.ASCII);

				// cleanup: save installation packages metadata and extract packages
				foreach (ASR_ProductVersion version in productVersions)
				{
					// Only the update version gets this step; extension versions stay as their
					// downloaded Data.zip inside their Extensions folder.
					if (version.MelnotroUpdate)
					{
						// extract payload
						logger.Debug("Extract payload for version {0}", version.Guid);
						// The update version's payload was downloaded to PackageDir\Data.zip, so
						// extraction happens in PackageDir and creates PackageDir\Data.
						string payloadDir = ExtractPayload(PackageDir);

						// get path to installer exe
						logger.Debug("Get installer packages urls for version {0}", version.Guid);
						string installerExe = GetInstallerExePath(payloadDir);
						// The installer must be opened while it is still in Data, before the move
						// and before Data is deleted below.
						GetInstallerPackages(installerExe, installPackages);

						// move installer to package folder
                        File.Move(installerExe, Path.Combine(PackageDir, Path.GetFileName(installerExe)));

						// cleanup payload
						Directory.Delete(payloadDir, true);

						// autorun.inf
                        logger.Debug("Create autorun.inf file");
                        // products.Find may return null if the product was removed;
                        // CreateAutorunFile then leaves out the label line.
                        CreateAutorunFile(products.Find(p => p.Guid == version.ProductGuid), Path.GetFileName(installerExe));
					}
                }
            }
            catch
            {
                // Stops and waits for any downloads already queued or running, so no transfer
                // keeps writing into PackageDir after the exception is rethrown.
                CancelDownloads();
                throw;
            }
        }

        /// <summary>
        /// Drops every version whose task item did not reach tsFinished, together with its product
        /// and the files it left on disk. Items whose version is not in the list, such as ones that
        /// failed during GetProductVersions, are skipped.
        /// </summary>
        void RemoveUnfinishedItems(List<ASR_Product> products, List<ASR_ProductVersion> productVersions)
        {
            foreach (NIS_TaskItem taskItem in NisTask.Items)
            {
                if (taskItem.Status == TaskStatus.tsFinished)
                    continue;

                // find related version
                ASR_ProductVersion version = productVersions.Find(v => v.Guid == taskItem.ID);
                if (version == null)
                    continue;
                // The version is removed before the product lookup, so it is dropped even if no
                // product matches.
                productVersions.Remove(version);

                // remove product and its files
                ASR_Product product = products.Find(p => p.Guid == version.ProductGuid);
                if (product == null)
                    continue;
                products.Remove(product);

                // The update version shares PackageDir with the package as a whole, so its
                // Data.zip is deleted and the Metadata folder is emptied but kept, because the
                // metadata XML is saved there afterwards.
                if (version.MelnotroUpdate)
                {
                    string zipFile = Path.Combine(PackageDir, "Data.zip");
                    if (File.Exists(zipFile))
                        File.Delete(zipFile);
                    string metadataResDir = Path.Combine(PackageDir, "Metadata");
                    if (Directory.Exists(metadataResDir))
                        Utils.EmptyDirectory(metadataResDir);
                    continue;
                }

                string extensionDir = Path.Combine("Extensions", Utils.CreateExtensionDirectoryName(product.HRID));
                // Cuts the entry out together with one of its surrounding newlines. For example,
                // "[Extensions]\nA=Extensions\a\nB=Extensions\b\n" with A removed becomes
                // "[Extensions]\nB=Extensions\b\n".
                extensionsIniFile.Replace(Environment.NewLine + string.Format("{0}={1}", product.HRID, extensionDir) + Environment.NewLine, Environment.NewLine);
                string payloadDir = Path.Combine(PackageDir, extensionDir);
                if (Directory.Exists(payloadDir))
                    Utils.EmptyDirectory(payloadDir);
                // Checked again because EmptyDirectory may or may not remove the folder itself.
                if (Directory.Exists(payloadDir))
                    Utils.DeleteDirectory(payloadDir);
            }
        }

        void CreateAppRegistryClient()
        {
            appRegClient = Utils.CreateAppRegistryClient(appRegistryServiceUrl);
        }

        /// <summary>
        /// Fetches each version and its resource list. Success sets the item's name and update flag
        /// and moves it to tsRunning ("downloading"). Any exception, including a null reply, marks
        /// only that item tsFailed and leaves the version out of the result.
        /// </summary>
        List<ASR_ProductVersion> GetProductVersions(List<string> versionGuids)
        {
            List<ASR_ProductVersion> productVersions = new List<ASR_ProductVersion>();
            foreach (string vGuid in versionGuids)
            {
                // get task item
                NIS_TaskItem taskItem = NisTask.Items[vGuid];
                try
                {
                    // get product version metadata
                    ASR_ProductVersion productVersion = appRegClient.GetProductVersionByGUID(SessionId, vGuid, platformVersion, "");
                    if (productVersion == null)
                        throw new Exception(string.Format("Failed to get version by guid {0}", vGuid));
                    productVersion.Resources = appRegClient.GetProductVersionResources(SessionId, vGuid);
                    productVersions.Add(productVersion);

                    // update status
                    taskItem.Name = productVersion.Title;
                    taskItem.MelnotroUpdate = productVersion.MelnotroUpdate;
                    taskItem.SetStatus(TaskStatus.tsRunning, "downloading");
                }
                catch (Exception ex)
                {
                    taskItem.SetStatus(TaskStatus.tsFailed, ex.Message);
                }
            }
            return productVersions;
        }

        /// <summary>
        /// Queues downloads for each version whose item is still running. A missing product or a
        /// bad URL fails only that item. Downloaders already queued for it stay in the list.
        /// </summary>
        void GetProductVersionsData(List<ASR_Product> products, List<ASR_ProductVersion> productVersions)
        {
            foreach (ASR_ProductVersion version in productVersions)
            {
                NIS_TaskItem taskItem = NisTask.Items[version.Guid];
                try
                {
                    if (taskItem.Status == TaskStatus.tsRunning)
                    {
                        // get product by guid
                        ASR_Product product = products.Find(p => p.Guid == version.ProductGuid);
                        if (product == null)
                            throw new Exception(string.Format("Product reference for version {0} is null", version.Guid));

                        // handle version info
                        GetProductVersionData(product, version);
                    }
                }
                catch (Exception ex)
                {
                    taskItem.SetStatus(TaskStatus.tsFailed, ex.Message);
                }
            }
        }

        /// <summary>
        /// Update versions download into PackageDir, with resources in Metadata. Every other
        /// version gets its own Extensions\&lt;name&gt; folder, listed in Extensions.ini, that
        /// holds both payload and resources. Each downloader is tagged with the version's task item
        /// so the monitors can group them.
        /// </summary>
        void GetProductVersionData(ASR_Product product, ASR_ProductVersion version)
        {
            string payloadDir, resourceDir;
            if (version.MelnotroUpdate)
            {
                payloadDir = PackageDir;
                resourceDir = Path.Combine(payloadDir, "Metadata");
            }
            else
            {
                // append extensions.ini
                string extensionDir = Path.Combine("Extensions", Utils.CreateExtensionDirectoryName(product.HRID));
                // The same path string is rebuilt in RemoveUnfinishedItems to find and remove this
                // entry, so both must format it identically.
                extensionsIniFile.AppendLine(string.Format("{0}={1}", product.HRID, extensionDir));

                // prepare extension directories
                payloadDir = Path.Combine(PackageDir, extensionDir);
                resourceDir = payloadDir;
            }

            if (!Directory.Exists(payloadDir))
                Directory.CreateDirectory(payloadDir);
            if (!Directory.Exists(resourceDir))
                Directory.CreateDirectory(resourceDir);

            NIS_Downloader fd;
            NIS_TaskItem taskItem = NisTask.Items[version.Guid];

            // add payload downloader
            if (string.IsNullOrWhiteSpace(version.URL))
                throw new Exception(string.Format("Payload URL is empty (product version {0})", version.Guid));
            fd = new NIS_Downloader(version.URL, Path.Combine(payloadDir, "Data.zip"), taskItem);
            fileDownloaders.Add(fd);
            // URLs are blanked once a downloader holds them, so the metadata saved later does not
            // contain the download links.
            version.URL = "";

            // add resource downloaders
            if (version.Resources == null)
                throw new Exception("Version resources reference is null.");
            foreach (ASR_ProductResource resource in version.Resources)
            {
                if (string.IsNullOrWhiteSpace(resource.URL))
                    throw new Exception(string.Format("Resource URL is empty (product version {0}, resource \"{1}\")", version.Guid, resource.HRID));
                fd = new NIS_Downloader(resource.URL, GetResourceFilePath(resourceDir, resource.HRID), taskItem);
                fileDownloaders.Add(fd);
                resource.URL = "";
            }

            // Writes a Data.info with the product holding only this version, then clears Versions
            // again so that products.xml is saved without version data.
            if (!version.MelnotroUpdate)
            {
                // metadata
                product.Versions = new ASR_ProductVersion[] { version };
                Utils.SaveToXml(product, Path.Combine(resourceDir, "Data.info"));
                product.Versions = null;
            }
        }

        /// <summary>
        /// Builds the resource file path and rejects any name that would resolve outside
        /// resourceDir.
        /// </summary>
        string GetResourceFilePath(string resourceDir, string resourceName)
        {
            if (string.IsNullOrWhiteSpace(resourceName))
                throw new Exception("Resource name is empty.");
            // The trailing separator keeps a sibling folder from passing the prefix test: with
            // base "C:\Pkg\Ext\", a resolved "C:\Pkg\Ext2\r" does not match.
            string basePath = Path.GetFullPath(resourceDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string filePath = Path.Combine(resourceDir, resourceName);
            // For example, resourceDir "C:\Pkg\Ext" and name "..\x" resolve to "C:\Pkg\x", which
            // does not start with "C:\Pkg\Ext\", so the name is refused. The comparison ignores
            // case.
            if (!Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new Exception(string.Format("Invalid resource name \"{0}\"", resourceName));
            return filePath;
        }

        /// <summary>
        /// Gathers distinct product GUIDs from running versions and fetches all the products in one
        /// service call. Then each running version is named "HRID Version" or, if its product is
        /// not in the reply, marked failed. It returns null when no running version has a product
        /// GUID.
        /// </summary>
        List<ASR_Product> GetProducts(List<ASR_ProductVersion> productVersions)
        {
            // prepare guids
            ArrayOfString productGuids = new ArrayOfString();
            foreach (ASR_ProductVersion v in productVersions)
            {
                NIS_TaskItem taskItem = NisTask.Items[v.Guid];
                try
                {
                    if (taskItem.Status == TaskStatus.tsRunning)
                    {
                        if (string.IsNullOrWhiteSpace(v.ProductGuid))
                            throw new Exception(string.Format("Version {0} product guid is null", v.Guid));
                        if (productGuids.IndexOf(v.ProductGuid) == -1)
                            productGuids.Add(v.ProductGuid);
                    }
                }
                catch (Exception ex)
                {
                    taskItem.SetStatus(TaskStatus.tsFailed, ex.Message);
                }
            }

            if (productGuids.Count == 0)
                return null;

            // get metadata
            ASR_Product[] products = appRegClient.GetProductsByGuids(SessionId, productGuids, platformVersion, "");
            // Versions are cleared so that saved product metadata does not include version data;
            // GetProductVersionData attaches a single version only while it writes Data.info.
            foreach (ASR_Product p in products)
                p.Versions = null; // clear versions info from product data

            // update progress
            foreach (ASR_ProductVersion version in productVersions)
            {
                NIS_TaskItem taskItem = NisTask.Items[version.Guid];
                try
                {
                    if (taskItem.Status == TaskStatus.tsRunning)
                    {
                        ASR_Product product = products.FirstOrDefault(p => p.Guid == version.ProductGuid);
                        if (product != null)
                        {
                            taskItem.Name = string.Format("{0} {1}", product.HRID, version.Version);
                        }
                        else
                        {
                            throw new Exception(string.Format("Cannot get product by guid {0}", version.ProductGuid));
                        }
                    }
                }
                catch (Exception ex)
                {
                    taskItem.SetStatus(TaskStatus.tsFailed, ex.Message);
                }
            }

            return products.ToList();
        }

        /// <summary>
        /// Fetches each distinct category once. A missing category throws, which aborts the whole
        /// pack instead of failing a single item.
        /// </summary>
        List<ASR_Category> GetCategories(List<ASR_Product> products)
        {
            // prepare guids
            ArrayOfString categoryGuids = new ArrayOfString();
            foreach (ASR_Product p in products)
            {
                if (categoryGuids.IndexOf(p.CategoryGuid) == -1)
                    categoryGuids.Add(p.CategoryGuid);
            }

            // get metadata
            List<ASR_Category> categories = new List<ASR_Category>();
            foreach (string cGuid in categoryGuids)
            {
                ASR_Category category = appRegClient.GetCategoryByGUID(SessionId, cGuid);
                if (category == null)
                    throw new Exception("Category not found");
                categories.Add(category);
            }
            return categories;
        }

        /// <summary>
        /// Extracts Data.zip into a Data subfolder, then deletes the zip, so a second call for the
        /// same folder would throw because the zip is no longer there.
        /// </summary>
        string ExtractPayload(string dataDir)
        {
            // get zip file
            string zipFile = Path.Combine(dataDir, "Data.zip");
            if (!File.Exists(zipFile))
                throw new Exception("Version payload file not found: " + zipFile);

            // extract zip file
            string payloadDir = Path.Combine(dataDir, "Data");
            if (!Directory.Exists(payloadDir))
                Directory.CreateDirectory(payloadDir);
            // The zip is disposed before it is deleted below, so the file handle is released.
            using (ZipFile zf = ZipFile.Read(zipFile))
            {
                zf.ExtractAll(payloadDir);
            }

            // remove the file
            File.Delete(zipFile);

            // return path
            return payloadDir;
        }

        /// <summary>
        /// The payload must contain exactly one .exe in its top folder; zero or several both throw.
        /// </summary>
        string GetInstallerExePath(string payloadDir)
        {
            string[] files = Directory.GetFiles(payloadDir, "*.exe");
            if (files.Length != 1)
                throw new Exception("Invalid payload (single file expected)");
            return files[0];
        }

        /// <summary>
        /// Adds each package from the installer schema unless one with the same FileId is already
        /// in the list.
        /// </summary>
        void GetInstallerPackages(string installerExe, List<InstallationPackage> installPackages)
        {
            using (Melnotro.Installation.Installer installer = new Melnotro.Installation.Installer())
            {
                installer.Open(installerExe);
                foreach (InstallationPackage package in installer.Schema.Packages)
                {
                    if (!installPackages.Any(p => p.FileId == package.FileId))
                        installPackages.Add(package);
                }
            }
        }

        /// <summary>
        /// Derives the overall status from the items. If none is finished or running, progress
        /// resets to 0 and the task becomes tsFailed with the first failed item's text, or
        /// tsCanceled when no item failed. Otherwise Status is returned as it is.
        /// </summary>
        TaskStatus CheckTaskStatus()
        {
            // status dependent on task items statuses
            if (!NisTask.Items.Any(ti => ti.Status == TaskStatus.tsFinished || ti.Status == TaskStatus.tsRunning))
            {
                Progress = 0;
                if (NisTask.Items.Any(ti => ti.Status == TaskStatus.tsFailed))
                {
                    ErrorMsg = NisTask.Items.First(ti => ti.Status == TaskStatus.tsFailed).StatusText;
                    Status = TaskStatus.tsFailed;
                }
                else
                {
                    Status = TaskStatus.tsCanceled;
                }
            }
            return Status;
        }

        IEnumerable<NIS_Downloader> GetDownloaders(object data = null)
        {
            // With no tag this returns the live list itself. With a tag it returns a new list of
            // the downloaders whose Data is that exact object, compared by reference.
            if (data == null)
                return fileDownloaders;
            else
                return fileDownloaders.FindAll(d => object.ReferenceEquals(d.Data, data));
        }

        /// <summary>
        /// Polls once a second on a background task. Each item's state is set from its own
        /// downloaders: any failure fails the item and cancels its remaining downloads, otherwise
        /// any cancellation cancels it, otherwise it finishes when all of them have succeeded. The
        /// loop ends when every item is finished.
        /// </summary>
        protected override void MonitorProgress()
        {
            while (true)
            {
                // update item's statuses
                foreach (NIS_TaskItem ti in NisTask.Items)
                {
                    // not changes for finished task items
                    if (ti.Finished)
                        continue;

                    // filter related downloaders
                    IEnumerable<NIS_Downloader> subsetDownloaders = GetDownloaders(ti);

                    // The first failed downloader's message becomes the item's status text.
                    if (subsetDownloaders.Any(fd => fd.Status == DownloadStatus.Failed))
                    {
                        // on any failed downloader - cancel all and update status
                        ti.SetStatus(TaskStatus.tsFailed, subsetDownloaders.First(fd => fd.Status == DownloadStatus.Failed).ErrorMsg);
                        CancelDownloads(subsetDownloaders);
                    }
                    else if (subsetDownloaders.Any(fd => fd.Status == DownloadStatus.Canceled))
                    {
                        // on any canceled downloader - update to canceled status
                        ti.SetStatus(TaskStatus.tsCanceled, "");
                    }
                    else if (subsetDownloaders.All(fd => fd.Status == DownloadStatus.Success))
                    {
                        // on all downloads success - finish task item
                        ti.SetStatus(TaskStatus.tsFinished, "");
                    }
                }

                // check task finished
                if (NisTask.Items.All(ti => ti.Finished))
                {
                    // check status
                    CheckTaskStatus();
                    return;
                }

                // update progress
                int ppSumm = 0;
                IEnumerable<NIS_Downloader> downloaders = GetDownloaders();
                foreach (NIS_Downloader fd in downloaders)
                    ppSumm += fd.ProgressPercentage;
                // Overall progress is the integer mean of all downloaders' percentages; for
                // example 100, 50 and 0 give 150 / 3 = 50.
                Progress = ppSumm / downloaders.Count();

                // delay
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Polls once a second while the task is running, and stops when all downloads are finished
        /// or the task's cancel token is signalled.
        /// </summary>
        protected override void MonitorCancellation()
        {
            while (Status == TaskStatus.tsRunning)
            {
                // exit monitor on task completion
                IEnumerable<NIS_Downloader> fds = GetDownloaders();
                if (fds.All(fd => fd.Finished))
                    return;

                // dependent on cancel request
                if (NisTask.CancelToken.IsCancellationRequested)
                {
                    // Every downloader is cancelled and waited on before Status becomes
                    // tsCanceled, which ends the wait in PackStart.
                    CancelDownloads();
                    Status = TaskStatus.tsCanceled;
                    return;
                }

                // delay
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// With no argument it cancels every queued downloader. It then blocks, polling every 200
        /// ms, until each one reports Finished.
        /// </summary>
        void CancelDownloads(IEnumerable<NIS_Downloader> downloaders = null)
        {
            if (downloaders == null)
                downloaders = GetDownloaders();

            if (downloaders.Count() == 0)
                return; // nothing to do

            logger.Debug("Cancel downloads");
            foreach (NIS_Downloader fd in downloaders) fd.Cancel();
            logger.Debug("Wait downloads for cancellation");
            // This wait ends because Cancel sets not-started downloaders to Canceled at once, and
            // in-progress ones change state when their completion handler runs.
            while (downloaders.Any(fd => !fd.Finished))
            {
                System.Threading.Thread.Sleep(200);
            }
            logger.Debug("Downloads cancelled");
        }

        /// <summary>
        /// Writes autorun.inf in PackageDir, with the moved installer as both the program to open
        /// and the icon source, and a label only when the product is known.
        /// </summary>
        void CreateAutorunFile(ASR_Product product, string installerFileName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[autorun]");
            sb.AppendLine(string.Format("open={0}", installerFileName));
            sb.AppendLine(string.Format("icon={0},0", installerFileName));
            if (product != null)
                sb.AppendLine(string.Format("label={0}", product.HRID));
            using (StreamWriter sw = new StreamWriter(Path.Combine(PackageDir, "autorun.inf")))
            {
                sw.Write(sb.ToString());
            }
        }
	}
}

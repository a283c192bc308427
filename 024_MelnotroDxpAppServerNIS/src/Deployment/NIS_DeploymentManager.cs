/*
 * Manages deployment configurations for product versions listed in an app registry. Each
 * configuration becomes two packages released as vault items, plus a database row that holds their
 * revision GUIDs. Creating one downloads the version's zip payload and keeps its single installer
 * exe next to the installation configuration saved as XML. It zips those and releases the zip and
 * an MSI package to the vault before writing the row. Reads map rows back to configuration objects
 * and rebuild any LastVersion configuration whose stored version is no longer the latest; updates
 * are a remove followed by a create under the same ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Melnotro.DxpAppServer.NIS.Data;
using Melnotro.DxpAppServer.NIS.Executers;
using Melnotro.DxpAppServer.NIS.Packagers;
using Melnotro.Installation;
using Melnotro.Installation.InstallationSchema;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Ionic.Zip;
using NLog;

namespace Melnotro.DxpAppServer.NIS.Deployment
{
  /// <summary>
  /// An instance is bound to one identity session: sessionId, user and userName are set once by a
  /// constructor and then used for every vault, registry and database call and as the creator name.
  /// </summary>
  public sealed class NIS_DeploymentManager
  {
    #region Constants

    private const string LicenseCode = "";

    #endregion

    #region Variables
    private string sessionId;
    private IDSUser user;

    private string userName;

    /// <summary>
    /// Created on first use by the AppRegistry property and reused for the rest of the instance's
    /// life.
    /// </summary>
    private AppRegistryService.AppRegistryWebServiceSoapClient appRegClient;

    private static readonly Logger logger = NLog.LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Shared by all instances and passed unchanged to every registry call; it is
    /// default-constructed here.
    /// </summary>
    private static readonly AppRegistryService.ASR_PlatformVersion platformVersion = new AppRegistryService.ASR_PlatformVersion();

    #endregion

    #region Ctor

    /// <summary>
    /// Initializes a new instance of the <see cref="NIS_DeploymentManager"/> class.
    /// </summary>
    /// <param name="sessionId">The session ID.</param>
    public NIS_DeploymentManager(string sessionId)
    {
      // The stored session ID is the one returned by the identity service, not the argument; a
      // null result means the session was rejected.
      IDSLoginResult loginResult = Utils.IDS_ValidateSession(AppsServerConfigWrapper.Instance.IndetityServiceUrl, sessionId);
      if (loginResult == null)
        throw new Exception("Session is not valid.");
      this.sessionId = loginResult.SessionId;
      this.user = loginResult.User;
      this.userName = Utils.GetFullName(this.user);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NIS_DeploymentManager"/> class.
    /// </summary>
    /// <param name="userName">The username.</param>
    /// <param name="password">The password.</param>
    public NIS_DeploymentManager(string userName, string password)
    {
      // The password is sent as its MD5 hash, never as plain text; a null result aborts
      // construction, so no instance exists without a session.
      IDSLoginResult loginResult = Utils.IDS_Login(AppsServerConfigWrapper.Instance.IndetityServiceUrl, userName, Sdk.DxpAppServer.Utils.GetMd5Hash(password), true);
      if (loginResult == null)
        throw new Exception("Cannot login with specified user credentials.");
      this.sessionId = loginResult.SessionId;
      this.user = loginResult.User;
      this.userName = Utils.GetFullName(this.user);
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Creates the configuration.
    /// </summary>
    /// <param name="configName">Name of the configuration.</param>
    /// <param name="configDescription">The configuration description.</param>
    /// <param name="productGuid">The product GUID.</param>
    /// <param name="productVersionGuid">The product version GUID.</param>
    /// <param name="lastVersion">if set to <c>true</c> [last version].</param>
    /// <param name="installConfig">The install configuration.</param>
    /// <param name="configId">The new or existing configuration ID.</param>
    /// <returns></returns>
    public string CreateConfiguration(string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installConfig, string configId = null)
    {
      try
      {
        // CustomUI is switched to ProprietaryUI on the caller's own object, so the caller sees the
        // changed setting after this returns.
        if (installConfig.Settings.UIType == InstallationConfiguration.ConfigurationSettings.TUIType.CustomUI)
          installConfig.Settings.UIType = InstallationConfiguration.ConfigurationSettings.TUIType.ProprietaryUI;

        // configId is null for a new configuration and is the existing ID when called from
        // UpdateConfiguration, so an update keeps its ID.
        NIS_DeploymentConfiguration deploymentConfiguration = new NIS_DeploymentConfiguration(configId, configName, configDescription, this.userName, productGuid, productVersionGuid, lastVersion, installConfig);

        // Must run first: for a LastVersion configuration it writes the latest version GUID into
        // the configuration, which the MSI package and the database row then use.
        CreateReleaseInstallerPackage(deploymentConfiguration);

        CreateReleaseMsiPackage(deploymentConfiguration);

        // The duplicate-name check inside runs only at this point, after both packages have
        // already been released to the vault.
        AddConfigurationToDatabase(deploymentConfiguration);

        return deploymentConfiguration.ID;
      }
      catch (Exception e)
      {
        // The exception is logged with details and rethrown with throw, so callers get the
        // original exception and stack.
        logger.Error("CreateConfiguration failed{0}", NLogHelper.GetExceptionDetails(e));
        throw;
      }
    }

    /// <summary>
    /// Removes the configuration.
    /// </summary>
    /// <param name="configId">The configuration id.</param>
    public void RemoveConfiguration(string configId)
    {
      try
      {
        logger.Debug("Remove deployment configuration {0}", configId);

        DataContext dataContext = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));
        // Find looks the row up by its key; a missing row is reported as an exception rather than
        // a null result.
        Melnotro.DxpAppServer.NIS.Data.DeploymentConfiguration dbDeploymentConfiguration = dataContext.DeploymentConfigurations.Find(configId);
        if (dbDeploymentConfiguration == null)
          throw new Exception(string.Format("Deployment configuration {0} not found.", configId));

        // Both vault items are deleted before the row; RemoveItemByRevision does nothing for a
        // revision the vault no longer has, so a half-removed configuration can still be removed.
        RemoveItemByRevision(dbDeploymentConfiguration.VaultRevisionGuid);
        RemoveItemByRevision(dbDeploymentConfiguration.MsiVaultRevisionGuid);

        logger.Debug("Remove deployment configuration from database");
        dataContext.DeploymentConfigurations.Remove(dbDeploymentConfiguration);
        dataContext.SaveChanges();
      }
      catch (Exception e)
      {
        logger.Error("RemoveConfiguration failed{0}", NLogHelper.GetExceptionDetails(e));
        throw;
      }
    }

    /// <summary>
    /// Gets the configuration.
    /// </summary>
    /// <param name="configId">The configuration id.</param>
    /// <returns></returns>
    public NIS_DeploymentConfiguration GetConfiguration(string configId)
    {
      try
      {
        DataContext dataContext = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));
        Melnotro.DxpAppServer.NIS.Data.DeploymentConfiguration dbDeploymentConfiguration = dataContext.DeploymentConfigurations.Find(configId);
        if (dbDeploymentConfiguration == null)
          throw new Exception(string.Format("Deployment configuration id {0} not found.", configId));

        // Mapping may rebuild a stale LastVersion configuration, so this read can also write to
        // the vault and database.
        return CreateConfigurationFromDB(dbDeploymentConfiguration);
      }
      catch (Exception e)
      {
        logger.Error("GetConfiguration failed{0}", NLogHelper.GetExceptionDetails(e));
        throw;
      }
    }

    /// <summary>
    /// Gets the configuration by name.
    /// </summary>
    /// <param name="configName">Name of the configuration.</param>
    /// <returns></returns>
    public NIS_DeploymentConfiguration GetConfigurationByName(string configName)
    {
      try
      {
        DataContext dataContext = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));
        // The name match ignores case; when several rows match, the first one returned by the
        // query is used.
        Melnotro.DxpAppServer.NIS.Data.DeploymentConfiguration dbDeploymentConfiguration = dataContext.DeploymentConfigurations.FirstOrDefault(dc => dc.Name.Equals(configName, StringComparison.OrdinalIgnoreCase));
        if (dbDeploymentConfiguration == null)
          throw new Exception(string.Format("Deployment configuration \"{0}\" not found.", configName));

        return CreateConfigurationFromDB(dbDeploymentConfiguration);
      }
      catch (Exception e)
      {
        logger.Error("GetConfigurationByName failed{0}", NLogHelper.GetExceptionDetails(e));
        throw;
      }
    }

    /// <summary>
    /// Gets the configurations.
    /// </summary>
    /// <returns></returns>
    public List<NIS_DeploymentConfiguration> GetConfigurations()
    {
      try
      {
        DataContext dataContext = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));
        // AsEnumerable moves the mapping into memory, so each row is converted one by one and each
        // can trigger registry calls and a rebuild.
        List<NIS_DeploymentConfiguration> configurations = dataContext.DeploymentConfigurations.AsEnumerable().Select(dc => CreateConfigurationFromDB(dc)).ToList();
        return configurations;
      }
      catch (Exception e)
      {
        logger.Error("GetConfigurations failed{0}", NLogHelper.GetExceptionDetails(e));
        throw;
      }
    }

    /// <summary>
    /// Gets the deployment package URL.
    /// </summary>
    /// <param name="configId">The configuration id.</param>
    /// <returns></returns>
    public string GetDeploymentPackageUrl(string configId)
    {
      // Going through GetConfiguration means a stale LastVersion configuration is rebuilt before
      // its revision URL is looked up.
      return GetRevisionDataUrl(GetConfiguration(configId).VaultRevisionGuid);
    }

    /// <summary>
    /// Gets the MSI deployment package URL.
    /// </summary>
    /// <param name="configId">The configuration id.</param>
    /// <returns></returns>
    public string GetMsiDeploymentPackageUrl(string configId)
    {
      return GetRevisionDataUrl(GetConfiguration(configId).MsiVaultRevisionGuid);
    }

    /// <summary>
    /// Gets the installation features.
    /// </summary>
    /// <param name="productVersionGuid">The product version GUID.</param>
    /// <returns></returns>
    public InstallationFeature[] GetInstallationFeatures(string productVersionGuid)
    {
      try
      {
        // A new GUID-named working directory per call, so concurrent calls never share download or
        // extraction files.
        string dataDir = Path.Combine(Utils.NISDataDir, Guid.NewGuid().ToString());
        if (!Directory.Exists(dataDir))
          Directory.CreateDirectory(dataDir);
        try
        {
          logger.Debug("GetInstallationFeatures for product version {0}", productVersionGuid);

          logger.Debug("Get product version");
          var productVersion = GetProductVersion(productVersionGuid);
          // Only versions with MelnotroUpdate set carry a payload this code can handle. Any other
          // version is rejected before the download starts.
          if (!productVersion.MelnotroUpdate)
            throw new Exception("There is no product defined.");

          logger.Debug("Download installer for product version {0}", productVersionGuid);
          DownloadVersionPayload(productVersion, dataDir);

          logger.Debug("Extract installer for product version {0}", productVersionGuid);
          string payloadDir = ExtractPayload(dataDir);
          string package = GetInstallerExePath(payloadDir);
          using (Installer installer = new Installer())
          {
            installer.Open(package);
            InstallationFeature[] features = installer.Schema.Features;
            // Component lists are cleared on the features passed in, so the returned feature tree
            // carries no component data.
            Utils.Enumerate(features, f => f.Components = null);
            // Extension-only features are pruned before the array is returned to the caller.
            features = RemoveExtensions(features);
            return features;
          }
        }
        finally
        {
          // The working directory is deleted whether or not the steps succeeded; by then the using
          // block has already disposed the installer.
          if (Directory.Exists(dataDir))
            Directory.Delete(dataDir, true);
        }
      }
      catch (Exception e)
      {
        logger.Error("GetInstallationFeatures failed{0}", NLogHelper.GetExceptionDetails(e));
        throw;
      }
    }

    /// <summary>
    /// Updates configuration.
    /// </summary>
    /// <param name="configId">ID of replaced configuration.</param>
    /// <param name="configName">Name of the new configuration.</param>
    /// <param name="configDescription">The new configuration description.</param>
    /// <param name="productGuid">The new product GUID.</param>
    /// <param name="productVersionGuid">The new product version GUID.</param>
    /// <param name="lastVersion">if set to <c>true</c> [last version].</param>
    /// <param name="installConfig">The new installation configuration.</param>
    public void UpdateConfiguration(string configId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installConfig)
    {
      // Both whitespace-only and null IDs are rejected, because the ID must identify the
      // configuration to replace.
      if (string.IsNullOrWhiteSpace(configId))
        throw new Exception("Configuration ID cannot be null.");
      // Remove runs before create, so if creation then fails the old configuration and its vault
      // items are already gone.
      RemoveConfiguration(configId);
      // The old ID is passed on, so the rebuilt configuration is stored under the same ID.
      CreateConfiguration(configName, configDescription, productGuid, productVersionGuid, lastVersion, installConfig, configId);
    }

    /// <summary>
    /// Updates configuration.
    /// </summary>
    /// <param name="configuration">Configuration to update.</param>
    public void UpdateConfiguration(NIS_DeploymentConfiguration configuration)
    {
      UpdateConfiguration(configuration.ID, configuration.Name, configuration.Description, configuration.ProductGuid, configuration.ProductVersionGuid, configuration.LastVersion, configuration.InstallConfig);
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Creates the release installer package.
    /// </summary>
    /// <param name="configuration">The configuration.</param>
    private void CreateReleaseInstallerPackage(NIS_DeploymentConfiguration configuration)
    {
      string packageFile = CreateInstallerPackage(configuration);
      try
      {
        logger.Debug("Release installer package {0}", configuration.ID);
        // The zip is released under the HRID built from name and ID, with the revision GUID the
        // configuration already holds.
        ReleasePackageToVault(GetPackageHrid(configuration), configuration.VaultRevisionGuid, packageFile);
      }
      finally
      {
        // The temporary zip is deleted even when the vault release throws.
        File.Delete(packageFile);
      }
    }

    /// <summary>
    /// Creates the release MSI package.
    /// </summary>
    /// <param name="configuration">The configuration.</param>
    private void CreateReleaseMsiPackage(NIS_DeploymentConfiguration configuration)
    {
      string packageFile = MsiSupport.CreateDeploymentPackage(configuration, true);
      try
      {
        logger.Debug("Release MSI deployment package {0}", configuration.ID);
        // The MSI item gets the same HRID with "_MSI" appended and uses the separate
        // MsiVaultRevisionGuid.
        ReleasePackageToVault(GetPackageHrid(configuration) + "_MSI", configuration.MsiVaultRevisionGuid, packageFile);
      }
      finally
      {
        File.Delete(packageFile);
        // The directory holding the MSI file is removed only when nothing else is left in it.
        string dataDir = Path.GetDirectoryName(packageFile);
        if (Utils.IsDirectoryEmpty(dataDir))
          Directory.Delete(dataDir);
      }
    }

    #region Package

    /// <summary>
    /// Gets the package HRID.
    /// </summary>
    /// <param name="configuration">The configuration.</param>
    /// <returns></returns>
    private string GetPackageHrid(NIS_DeploymentConfiguration configuration)
    {
      // Doubled braces emit literal braces: Name "Office" and ID "1234" give "Office_{1234}", and
      // the MSI item becomes "Office_{1234}_MSI".
      return string.Format("{0}_{{{1}}}", configuration.Name, configuration.ID);
    }

    /// <summary>
    /// Creates the installer package
    /// </summary>
    /// <param name="configuration">The configuration.</param>
    /// <returns></returns>
    private string CreateInstallerPackage(NIS_DeploymentConfiguration configuration)
    {
      // The working directory is named after the configuration ID; the zip is written beside it as
      // dataDir + ".zip", so deleting the directory in finally keeps the zip.
      string dataDir = Path.Combine(Utils.NISDataDir, configuration.ID);
      if (!Directory.Exists(dataDir))
        Directory.CreateDirectory(dataDir);
      try
      {
        logger.Debug("CreateInstallerPackage for configuration {0}", configuration.ID);

        logger.Debug("Get product version");
        AppRegistryService.ASR_ProductVersion productVersion;
        // LastVersion configurations resolve the product's latest version now and store its GUID
        // on the configuration.
        if (configuration.LastVersion)
        {
          productVersion = GetProductLastVersion(configuration.ProductGuid);
          configuration.ProductVersionGuid = productVersion.Guid;
        }
        else
        {
          productVersion = GetProductVersion(configuration.ProductVersionGuid);
        }
        if (!productVersion.MelnotroUpdate)
          throw new Exception("There is no product defined.");

        logger.Debug("Download installer for deployment configuration \"{0}\"", configuration.Name);
        DownloadVersionPayload(productVersion, dataDir);

        logger.Debug("Extract installer for deployment configuration \"{0}\"", configuration.Name);
        string payloadDir = ExtractPayload(dataDir);
        string installerPath = GetInstallerExePath(payloadDir);
        string installerName = Path.GetFileName(installerPath);
        // The exe is moved to the directory root and the extracted payload folder is removed;
        // Data.zip was already deleted during extraction, so only the exe and the cfg file get
        // zipped.
        File.Move(installerPath, Path.Combine(dataDir, installerName));
        Directory.Delete(payloadDir, true);

        logger.Debug("Get extensions metadata for deployment configuration \"{0}\"", configuration.Name);
        // Missing extension HRIDs are filled in before the configuration is saved, so the cfg file
        // carries them.
        GetExtensionsMetadata(configuration.InstallConfig.Extensions);

        logger.Debug("Save data for deployment configuration \"{0}\"", configuration.Name);
        // The cfg file takes the installer's name: an installer "Setup.exe" gets "Setup.cfg"
        // beside it.
        Utils.SaveToXml(configuration.InstallConfig, Path.Combine(dataDir, Path.ChangeExtension(installerName, "cfg")));

        logger.Debug("Compress deployment package {0}", configuration.ID);
        string zipFile = dataDir + ".zip";
        using (ZipFile zip = new ZipFile())
        {
          // The directory's contents are added to the archive and saved to the sibling zip path
          // returned to the caller.
          zip.AddDirectory(dataDir);
          zip.Save(zipFile);
        }
        return zipFile;
      }
      finally
      {
        if (Directory.Exists(dataDir))
          Directory.Delete(dataDir, true);
      }
    }

    /// <summary>
    /// Gets the extension metadata.
    /// </summary>
    /// <param name="extension">The extension.</param>
    private void GetExtensionMetadata(InstallationConfiguration.ProductExtension extension)
    {
      // Only extensions without an HRID are resolved, through version GUID to product GUID to the
      // product's HRID; registry failures throw.
      if (string.IsNullOrWhiteSpace(extension.HRID))
      {
        var version = GetProductVersion(extension.VersionGuid);
        var product = GetProduct(version.ProductGuid);
        extension.HRID = product.HRID;
      }
    }

    /// <summary>
    /// Gets the extensions metadata.
    /// </summary>
    /// <param name="extensions">The extensions.</param>
    private void GetExtensionsMetadata(List<InstallationConfiguration.ProductExtension> extensions)
    {
      foreach (var extension in extensions)
      {
        GetExtensionMetadata(extension);
      }
    }

    /// <summary>
    /// Removes the extensions.
    /// </summary>
    /// <param name="features">The features.</param>
    private InstallationFeature[] RemoveExtensions(InstallationFeature[] features)
    {
      // Drops features that have extensions but no child features. A feature with children is
      // pruned recursively and dropped when nothing is left; features with neither are kept. The
      // recursive call already filters nulls, so nullCount is zero and the check fires on an empty
      // child array. Example: children A and B, both extension-only, become an empty array, 0
      // equals 0, and the parent is dropped.
      if (features == null)
        return features;
      for (int i = 0; i < features.Count(); i++)
      {
        if (features[i].Extensions != null && features[i].Features == null)
          features[i] = null;
        else if (features[i].Features != null)
        {
          features[i].Features = RemoveExtensions(features[i].Features);
          int nullCount = features[i].Features.Where(f => f == null).Count();
          if (features[i].Features.Count() == nullCount)
            features[i] = null;
        }
      }
      // Nulls set in the loop are removed here, so callers never receive null entries.
      features = features.Where(f => f != null).ToArray();
      return features;
    }

    #endregion

    #region Vault / Data

    /// <summary>
    /// Releases the package to vault.
    /// </summary>
    /// <param name="itemHrid">The item HRID.</param>
    /// <param name="revisionGuid">The revision GUID.</param>
    /// <param name="packageFileName">Name of the package file.</param>
    private void ReleasePackageToVault(string itemHrid, string revisionGuid, string packageFileName)
    {
      VaultClient vault = Utils.CreateVaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl, sessionId);

      string contentTypeGuid = Utils.GetDXPPluginContentTypeGUID(vault);
      // The folder path is created under the current user's account; a null folder aborts the
      // release.
      VaultFolder folder = Utils.CreateFolders(vault, "Deployment\\Packages", user.AccountId);
      if (folder == null)
        throw new Exception("Cannot create deployment packages vault folder");

      VaultScript vaultScript = new VaultScript();
      // One hour in milliseconds: 60 * 60 * 1000 = 3,600,000.
      vaultScript.TimeOut = 60 * 60 * 1000;
      vaultScript.IsMultipart = true;
      AtomicCommandGroup atomicCommandGroup = vaultScript.AddCommandGroup(string.Format("Release Deployment Package {0}", itemHrid));

      VaultItem revisionVaultItem = new VaultItem(itemHrid, contentTypeGuid, folder.GUID, Utils.GetExtensionLifeCycleDefinitionGUID(vault), Utils.GetDefaultNamingSchemeGUID(vault), true);
      revisionVaultItem.CreatedAt = DateTime.Now;
      revisionVaultItem.CreatedByGUID = user.UserId;
      revisionVaultItem.CreatedByName = userName;

      VaultItemRevision revision = new VaultItemRevision();
      // The revision uses the GUID held by the configuration, so the database row and later URL
      // lookups point at this revision.
      revision.GUID = revisionGuid;
      // The first revision's HRID is the item HRID plus "-1", for example "Office_{1234}-1".
      revision.HRID = revisionVaultItem.HRID + "-1";
      revision.CreatedAt = revisionVaultItem.CreatedAt;
      revision.CreatedByGUID = revisionVaultItem.CreatedByGUID;
      revision.CreatedByName = revisionVaultItem.CreatedByName;
      revision.ItemGUID = revisionVaultItem.GUID;
      revision.ItemHRID = revisionVaultItem.HRID;
      revision.ContentTypeGUID = contentTypeGuid;
      revision.FolderGUID = folder.GUID;

      VaultRevisionNamingScheme revisionNamingScheme = vault.GetRevisionNamingSchemeByGuid(revisionVaultItem.RevisionNamingSchemeGUID, new VaultRequestOptions(VaultRequestOption.Default));
      if (revisionNamingScheme == null)
        throw new Exception(string.Format("Failed to get revision naming scheme by GUID {0}", revisionVaultItem.RevisionNamingSchemeGUID));
      // The revision ID is set from the item's revision naming scheme, which must exist or the
      // release aborts.
      revision.InitRevisionID(revisionNamingScheme);

      revisionVaultItem.Revisions.Add(revision);

      // Adding the item and releasing its revision with the package file share one atomic command
      // group in one script.
      var scriptCommandAddItem = atomicCommandGroup.CreateCommandAddItem();
      scriptCommandAddItem.AddItem(revisionVaultItem);

      var scriptCommandReleaseItemRevision = atomicCommandGroup.CreateCommandReleaseItemRevision();
      scriptCommandReleaseItemRevision.AddReleaseItem(revision, new VaultItemRevisionLinkList(), packageFileName, "");

      NIS_ScriptExecuter scriptExecuter = new NIS_ScriptExecuter(vault, vaultScript, revision.GUID);
      scriptExecuter.Execute();

      // Only the Failed status raises; any other final status counts as success.
      if (scriptExecuter.Status == ExecuteStatus.Failed)
        throw new Exception("Vault script execute failed: " + scriptExecuter.ErrorMsg);
    }

    /// <summary>
    /// Adds the configuration to database.
    /// </summary>
    /// <param name="configuration">The configuration.</param>
    private void AddConfigurationToDatabase(NIS_DeploymentConfiguration configuration)
    {
      Melnotro.DxpAppServer.NIS.Data.DeploymentConfiguration dbDeploymentConfiguration = new Melnotro.DxpAppServer.NIS.Data.DeploymentConfiguration(configuration);
      // The creator is stored as the user ID; reads turn it back into a full name through the
      // identity service.
      dbDeploymentConfiguration.CreatedByGuid = this.user.UserId;

      DataContext dataContext = new DataContext(AppsServerConfigWrapper.Instance.ConnectionString(false));
      // The name check runs on this context immediately before the add; an existing name aborts
      // without saving.
      if (dataContext.DeploymentConfigurations.Any(dc => dc.Name.Equals(configuration.Name)))
        throw new Exception(string.Format("Deployment configuration \"{0}\" already exists.", configuration.Name));

      dataContext.DeploymentConfigurations.Add(dbDeploymentConfiguration);
      dataContext.SaveChanges();
    }

    /// <summary>
    /// Removes the item by revision.
    /// </summary>
    /// <param name="revisionGuid">The revision GUID.</param>
    private void RemoveItemByRevision(string revisionGuid)
    {
      logger.Debug("Remove vault item revision {0}", revisionGuid);
      VaultClient vault = Utils.CreateVaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl, this.sessionId);
      // Deletion removes the whole item the revision belongs to, found through its ItemGUID; an
      // unknown revision is skipped silently.
      VaultItemRevision vaultItemRevision = vault.GetItemRevisionByGuid(revisionGuid, null);
      if (vaultItemRevision != null)
        vault.DeleteItems(new List<string>() { vaultItemRevision.ItemGUID });
    }

    #endregion

    #region Configuration

    /// <summary>
    /// Creates NIS deployment configuration from database entity.
    /// </summary>
    /// <param name="dbConfiguration">The database entity.</param>
    /// <returns></returns>
    private NIS_DeploymentConfiguration CreateConfigurationFromDB(Melnotro.DxpAppServer.NIS.Data.DeploymentConfiguration dbConfiguration)
    {
      NIS_DeploymentConfiguration configuration = new NIS_DeploymentConfiguration(dbConfiguration);

      // The creator name is resolved on each read; a user the identity service cannot find is
      // shown as "(unknown)".
      var user = Utils.IDS_GetUser(this.sessionId, dbConfiguration.CreatedByGuid);
      configuration.CreatedBy = user != null ? Utils.GetFullName(user) : "(unknown)";

      // Reading a LastVersion configuration whose stored version is out of date rebuilds it
      // through remove and create. The rebuilt configuration is then read back and returned.
      if (configuration.LastVersion && configuration.ProductVersionGuid != GetProductLastVersion(configuration.ProductGuid).Guid)
      {
        UpdateConfiguration(configuration);
        configuration = GetConfiguration(configuration.ID);
      }

      return configuration;
    }

    #endregion

    #region Revision

    /// <summary>
    /// Gets the revision data URL.
    /// </summary>
    /// <param name="revisionGuid">The revision GUID.</param>
    /// <returns></returns>
    public string GetRevisionDataUrl(string revisionGuid)
    {
      try
      {
        VaultClient vaultClient = Utils.CreateVaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl, this.sessionId);
        string revisionDataUrl = vaultClient.GetItemRevisionDownloadUrl(revisionGuid);
        Uri revisionDataUri = new Uri(revisionDataUrl);
        // A loopback host is not reachable by clients, so the scheme and path plus query are kept
        // and the host and port are replaced by the lower-cased configured web service URL.
        if (revisionDataUri.IsLoopback)
          revisionDataUrl = string.Format("{0}://{1}{2}", revisionDataUri.Scheme, AppsServerConfigWrapper.Instance.WebServiceUrl.ToLower(), revisionDataUri.PathAndQuery);
        return Utils.PrepareServiceUrl(revisionDataUrl);
      }
      catch (Exception e)
      {
        logger.Error("GetRevisionDataUrl failed{0}", NLogHelper.GetExceptionDetails(e));
        throw;
      }
    }

    #endregion

    #region AppRegistry

    /// <summary>
    /// Gets the App Registry client.
    /// </summary>
    /// <value>
    /// The App Registry client.
    /// </value>
    private AppRegistryService.AppRegistryWebServiceSoapClient AppRegistry
    {
      get
      {
        // Created once per instance on first access and reused afterwards.
        if (appRegClient == null)
          appRegClient = Utils.CreateAppRegistryClient(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl);
        return appRegClient;
      }
    }

    /// <summary>
    /// Gets the product.
    /// </summary>
    /// <param name="productGuid">The product GUID.</param>
    /// <returns></returns>
    private AppRegistryService.ASR_Product GetProduct(string productGuid)
    {
      if (string.IsNullOrWhiteSpace(productGuid))
        throw new Exception("Product GUID cannot be empty.");
      var product = this.AppRegistry.GetProduct(this.sessionId, productGuid, platformVersion, "");
      // A response whose GUID differs from the requested one counts as a failure, just like a null
      // response.
      if (product == null || product.Guid != productGuid)
        throw new Exception(string.Format("Failed to get product by GUID {0}", productGuid));
      return product;
    }

    /// <summary>
    /// Gets the product version.
    /// </summary>
    /// <param name="versionGuid">The version GUID.</param>
    /// <returns></returns>
    private AppRegistryService.ASR_ProductVersion GetProductVersion(string versionGuid)
    {
      if (string.IsNullOrWhiteSpace(versionGuid))
        throw new Exception("Version GUID cannot be empty.");
      var version = this.AppRegistry.GetProductVersionByGUID(this.sessionId, versionGuid, platformVersion, "");
      if (version == null || version.Guid != versionGuid)
        throw new Exception(string.Format("Failed to get version by GUID {0}", versionGuid));
      return version;
    }

    /// <summary>
    /// Gets the product last version.
    /// </summary>
    /// <param name="productGuid">The product GUID.</param>
    /// <returns></returns>
    private AppRegistryService.ASR_ProductVersion GetProductLastVersion(string productGuid)
    {
      if (string.IsNullOrWhiteSpace(productGuid))
        throw new Exception("Product GUID cannot be empty.");
      var version = this.AppRegistry.GetProductLastVersion(this.sessionId, productGuid, platformVersion, "");
      // The last version is checked by its ProductGuid, since its own GUID is not known in
      // advance.
      if (version == null || version.ProductGuid != productGuid)
        throw new Exception(string.Format("Failed to get last version for product GUID {0}", productGuid));
      return version;
    }

    #endregion

    #region Downloader

    /// <summary>
    /// Downloads the version payload.
    /// </summary>
    /// <param name="version">The version.</param>
    /// <param name="packageDir">Directory for version files.</param>
    private void DownloadVersionPayload(AppRegistryService.ASR_ProductVersion version, string packageDir)
    {
      // The payload is always saved as Data.zip in the given directory, the name ExtractPayload
      // expects.
      NIS_Downloader downloader = new NIS_Downloader(version.URL, Path.Combine(packageDir, "Data.zip"), null);
      downloader.Download();
      // Polls every 100 ms until the status leaves InProgress; there is no time limit here.
      while (downloader.Status == DownloadStatus.InProgress)
      {
        System.Threading.Thread.Sleep(100);
      }
      if (downloader.Status == DownloadStatus.Failed)
        throw new Exception("Version payload download failed: " + downloader.ErrorMsg);
    }

    #endregion

    #region Extracter

    /// <summary>
    /// Extracts the payload.
    /// </summary>
    /// <param name="dataDir">The data dir.</param>
    private string ExtractPayload(string dataDir)
    {
      string sourceFile = Path.Combine(dataDir, "Data.zip");
      if (!File.Exists(sourceFile))
        throw new Exception("Version payload file not found: " + sourceFile);

      string payloadDir = Path.Combine(dataDir, "Data");
      if (!Directory.Exists(payloadDir))
        Directory.CreateDirectory(payloadDir);

      using (var zipFile = ZipFile.Read(sourceFile))
      {
        // The trailing separator stops a sibling such as "Data2" from passing the prefix check for
        // "Data".
        string basePath = Path.GetFullPath(payloadDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        foreach (ZipEntry entry in zipFile)
        {
          // Every entry is resolved and checked before any file is written, so one entry that
          // resolves outside the payload directory aborts the whole extraction.
          string targetPath = Path.GetFullPath(Path.Combine(payloadDir, entry.FileName));
          if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            throw new Exception("Invalid payload entry: " + entry.FileName);
        }
        zipFile.ExtractAll(payloadDir);
      }
      // The downloaded zip is deleted once extracted, leaving only the payload directory.
      File.Delete(sourceFile);
      return payloadDir;
    }

    /// <summary>
    /// Gets the installer exe path.
    /// </summary>
    /// <param name="payloadDir">The payload dir.</param>
    /// <returns></returns>
    /// <exception cref="System.Exception">Invalid payload (single file expected)</exception>
    private string GetInstallerExePath(string payloadDir)
    {
      // Only top-level exe files count; zero or more than one makes the payload invalid.
      string[] files = Directory.GetFiles(payloadDir, "*.exe");
      if (files.Length != 1)
        throw new Exception("Invalid payload (single file expected)");
      return files[0];
    }

    #endregion

    #endregion
  }
}

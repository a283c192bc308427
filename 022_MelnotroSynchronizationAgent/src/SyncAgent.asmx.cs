/*
 * Hosts the synchronization agent as one WCF service instance that takes concurrent calls. On the
 * master side it answers content-package requests: for each requested provider it exports the
 * changes between the caller's version and the database's current sync version, zips them and
 * streams the zip back. On the slave side it asks the master for a package using its stored
 * per-provider versions, extracts it, deletes and then updates each provider's content, and
 * records the new versions. A state field guarded by stateLock allows one synchronization at a
 * time, started by hand or by an optional timer, and Close drains running work before disposing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Migrations;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Transactions;
using Melnotro.Synchronization.Agent.Data;
using Melnotro.Synchronization.Client;
using Melnotro.Synchronization.Configuration;
using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.Providers;
using Melnotro.Synchronization.Providers.AppRegistry;
using Melnotro.Synchronization.Providers.Comments;
using Melnotro.Synchronization.Providers.DSS;
using Melnotro.Synchronization.Providers.IDS;
using Melnotro.Synchronization.Providers.NIS;
using Melnotro.Synchronization.Providers.PartCatalog;
using Melnotro.Synchronization.Providers.Projects;
using Melnotro.Synchronization.Providers.Security;
using Melnotro.Synchronization.Providers.SLS;
using Melnotro.Synchronization.Providers.STS;
using Melnotro.Synchronization.Providers.Stream;
using Melnotro.Synchronization.Providers.TC2;
using Melnotro.Synchronization.Providers.Tasks;
using Melnotro.Synchronization.Providers.Vault;
using Melnotro.Synchronization.Providers.VCS;
using Melnotro.Synchronization.Transactions;
using NLog;
using Melnotro.Synchronization.FileStorage;
using Timer = System.Timers.Timer;

namespace Melnotro.Synchronization.Agent
{
    /// <summary>
    /// Single instance with Multiple concurrency means every client call shares these fields on
    /// parallel threads, which is why state transitions go through stateLock and the flags are
    /// volatile.
    /// </summary>
    [ServiceBehaviors(typeof(SyncAgentMessageBehavior), typeof(SyncAgentErrorBehavior))]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public sealed class SyncAgent : Disposable, ISyncAgent
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly SyncAgentConfiguration configuration = new SyncAgentVaultConfiguration();
        private static readonly ISyncDataModel dataModel = new SyncDataModel(configuration);

        private readonly object stateLock = new object();
        private readonly ISyncFileManager fileManager = new SyncFileManager();
        /// <summary>
        /// Holds only enabled providers, in registration order; that order drives export and
        /// update, and its reverse drives deletion.
        /// </summary>
        private readonly List<ISyncContentProvider> contentProviders = new List<ISyncContentProvider>();       
        /// <summary>
        /// One source shared by all package requests; Close cancels it, and it is assigned only
        /// here.
        /// </summary>
        private CancellationTokenSource cancelGetContentPackage = new CancellationTokenSource();
        /// <summary>
        /// Volatile so the polling loops in Close see changes made on other threads.
        /// </summary>
        private volatile SyncAgentState state;
        private SyncAgentResult lastResult;
        /// <summary>
        /// Created anew for each synchronization and stays null until the first one, which
        /// CanCancel checks.
        /// </summary>
        private CancellationTokenSource cancelSynchronize;
        private ISyncFileStorage fileStorage;
        /// <summary>
        /// Number of package builds currently running, changed with Interlocked; Close waits for it
        /// to reach zero.
        /// </summary>
        private int getContentPackageTaskCount;
        [Using]
        private Timer syncTimer;
        /// <summary>
        /// Set by Close; it blocks new synchronizations, timer ticks and timer restarts.
        /// </summary>
        private volatile bool terminating;

        static SyncAgent()
        {
            // Raises the process-wide TransactionManager maximum so scopes opened with
            // configuration.TransactionTimeout are not capped at a lower machine limit.
            TransactionUtils.SetTransactionManagerMaximumTimeout(configuration.TransactionTimeout);
        }

        private SyncAgent()
        {
            Initialize();
        }

        public static ISyncAgentConfiguration Configuration { get { return configuration; } }

        internal static SyncAgent Instance { get { return Singleton<SyncAgent>.Instance; } }

        internal static ISyncDataModel DataModel { get { return dataModel; } }

        private static void LogConfiguration()
        {
            logger.Trace("Configuration:");
            foreach (var prop in typeof(ISyncAgentConfiguration).GetProperties())
            {
                // Writes every interface property and its value at Trace level.
                logger.Trace("  {0}: {1}", prop.Name, prop.GetValue(Configuration, null));
            }
        }

        private static bool IsSyncLicenseAvailable
        {
            // Case-insensitive match of one feature name in the server feature list; the list is
            // queried on every call, not cached.
            get { return IdsHelper.GetServerFeatures().Contains("Melnotro_Vault_Master_Slave_Replication", StringComparer.OrdinalIgnoreCase); }
        }

        private static void CheckSyncLicense()
        {
            if (!IsSyncLicenseAvailable)
            {
                throw new SyncException("License not found.");
            }
        }

        private void Initialize()
        {
            logger.Debug("Initialization");
            LogConfiguration();
            var backupFolder = Path.Combine(configuration.DataPath, "Backup");
            logger.Trace("File manager backup folder: {0}", backupFolder);
            // The backup folder sits under DataPath and is registered before any provider host
            // receives the file manager.
            fileManager.RegisterBackupFolder(backupFolder);
            // File storage has to exist before InitContentProviders, because each provider host is
            // built with it.
            fileStorage = GetFileStorage();
            logger.Trace("Transaction manager maximum timeout: {0}", TransactionManager.MaximumTimeout);
            InitContentProviders();
            // State and last result are set before the timer starts, so the first tick finds an
            // Idle agent with a successful, empty result.
            state = SyncAgentState.Idle;
            SetLastResult(true, "");
            CreateSynchronizationTimer();
            StartSynchronizationTimer();                      
        }

        private ISyncFileStorage GetFileStorage()
        {
            switch (configuration.VaultFileStorageType)
            {
                // Only these two storage types are accepted; any other value throws and aborts
                // Initialize.
                case SyncFileStorageType.FileSystem: return new FileSystemStorage(configuration.VaultRootFolder, fileManager);
                case SyncFileStorageType.AmazonS3: return new AmazonS3Storage();
                default:
                    {
                        throw new SyncException("File storage type '{0}' not supported.", configuration.VaultFileStorageType);
                    }
            }
        }

        private void CreateSynchronizationTimer()
        {
            // The timer exists only for a slave with auto sync enabled; otherwise syncTimer stays
            // null and the start and stop helpers do nothing.
            if (configuration.SyncMode == SyncAgentMode.Slave && configuration.EnableAutoSync)
            {
                // The interval is in milliseconds, e.g. a 15-minute AutoSyncInterval gives 900000;
                // Synchronize stops the timer while a run is in progress.
                syncTimer = new Timer(configuration.AutoSyncInterval.TotalMilliseconds);
                syncTimer.Elapsed += SynchronizationTimer_Elapsed;
            }
        }
        
        private void InitContentProviders()
        {
            // The registration order is fixed here: GetContent and UpdateContent follow it, and
            // DeleteContent walks it backwards.
            InitContentProvider(new IdsContentProvider());
            InitContentProvider(new VaultContentProvider());
            InitContentProvider(new SecurityContentProvider());
            InitContentProvider(new PartCatalogContentProvider());
            InitContentProvider(new Tc2ContentProvider());
            InitContentProvider(new CommentsContentProvider());
            InitContentProvider(new ProjectsContentProvider());
            InitContentProvider(new StreamContentProvider());
            InitContentProvider(new VcsContentProvider());
            InitContentProvider(new AppRegistryContentProvider());
            InitContentProvider(new NisContentProvider());
            InitContentProvider(new SlsContentProvider());
            InitContentProvider(new TasksContentProvider());
            InitContentProvider(new DssContentProvider());
            InitContentProvider(new StsContentProvider());
        }

        private void InitContentProvider(ISyncContentProvider provider)
        {
            // Disabled providers are neither added nor initialized, so they never export, receive
            // or record content.
            if (configuration.IsContentProviderEnabled(provider.Id))
            {
                contentProviders.Add(provider);
                InitProvider(provider);
            }
        }

        private void InitProvider(ISyncProvider provider)
        {
            logger.Debug("Initialize provider '{0}'", provider.Id);            
            // Each provider gets its own host, bound to the shared configuration, data model, file
            // manager and file storage.
            var providerHost = new SyncProviderHost(provider, configuration, dataModel, fileManager, fileStorage);
            var tables = configuration.GetProviderTables(provider.Id);
            // The tables configured for the provider are registered with their queries before
            // provider.Initialize runs.
            foreach (var table in tables)
            {
                providerHost.RegisterTableInModel(table.Name, table.Query);
            }
            provider.Initialize(providerHost);
        }

        private void StartSynchronizationTimer()
        {
            // Refuses to restart once Close has begun, so a synchronization that finishes during
            // shutdown does not rearm the timer.
            if (syncTimer != null && !terminating)
            {
                syncTimer.Start();
            }        
        }

        private void StopSynchronizationTimer()
        {
            if (syncTimer != null)
            {
                syncTimer.Stop();
            }
        }

        private void SynchronizationTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Ticks arrive on pool threads; failures such as a busy agent or a missing license are
            // logged so they do not escape the handler.
            if (terminating) return;      
            
            try
            {
                ((ISyncAgent)this).Synchronize();
            }
            catch (Exception exception)
            {
                NLogHelper.LogException(logger, exception);
            }

        }
        
        internal void Close()
        {            
            logger.Debug("Finalization");
            // The order matters: terminating blocks new work first, then the timer is stopped,
            // package requests are cancelled and drained, any running synchronization is cancelled
            // and awaited, and only then is the agent disposed.
            terminating = true;
            StopSynchronizationTimer();
            cancelGetContentPackage.Cancel();
            // CompareExchange with equal values is an atomic read; the loop polls every 100 ms
            // with no timeout.
            while (Interlocked.CompareExchange(ref getContentPackageTaskCount, 0, 0) > 0)
            {
                Thread.Sleep(100);
            }
            if (state != SyncAgentState.Idle)
            {
                // Cancel only signals; the loop waits for the completion continuation to set the
                // state back to Idle.
                Cancel();
                while (state != SyncAgentState.Idle)
                {
                    Thread.Sleep(100);
                }
            }
            Dispose();
        }

        void ISyncAgent.Synchronize()
        {
            // The cheap checks and the license query run before the lock; the switch from Idle to
            // Synchronizing happens under stateLock, so two concurrent callers cannot both start.
            if (terminating) throw new SyncException("SyncAgent is terminating at the moment.");
            if (configuration.SyncMode != SyncAgentMode.Slave) throw new SyncException("Only slave SyncAgent can be synchronized.");
            CheckSyncLicense();
            lock (stateLock)
            {
                if (state != SyncAgentState.Idle)
                {
                    throw new SyncException("SyncAgent is busy now. Please try to synchronize again later.");
                }
                state = SyncAgentState.Synchronizing;
            }
            // The timer stays stopped for the whole run, and the last continuation restarts it
            // whatever the outcome.
            StopSynchronizationTimer();
            try
            {
                cancelSynchronize = new CancellationTokenSource();
                // Chain: SynchronizeWithMaster runs on a long-running task, the completion step
                // records the result and returns to Idle, and then the timer is restarted.
                SyncTask.Factory.StartNew(SynchronizationStartAction(), cancelSynchronize.Token, TaskCreationOptions.LongRunning)
                    .ContinueWith(SynchronizationCompleteAction())
                    .ContinueWith(StartSynchronizationTimerAction());
            }
            catch (Exception error)
            {
                // Only failures while creating or scheduling the tasks land here; the state is
                // rolled back and the timer rearmed before the exception is rethrown.
                SetLastResult(false, error.ToString());
                lock (stateLock)
                {
                    state = SyncAgentState.Idle;
                }
                StartSynchronizationTimer();                
                throw;
            }
        }

        private Action<SyncTask> SynchronizationStartAction()
        {
            return task => SynchronizeWithMaster();
        }

        private Action<Task> SynchronizationCompleteAction()
        {
            return task =>
            {
                // The cast expects the SyncTask started in Synchronize, which supplies CompletedAt
                // and ElapsedTime for the success message.
                var syncTask = (SyncTask) task;
                // The checks run in this order because a canceled or faulted task also reports
                // IsCompleted.
                if (task.IsCanceled)
                {
                    SetLastResult(false, "Synchronization canceled");
                }
                else if (task.IsFaulted)
                {           
                    NLogHelper.LogException(logger, task.Exception);
                    SetLastResult(false, GetAggregateExceptionInnerMessage(task.Exception));
                }
                else if (task.IsCompleted)
                {
                    SetLastResult(true, string.Format("Synchronization completed successfully at {0} for {1}", syncTask.CompletedAt, syncTask.ElapsedTime));
                }
                logger.Debug("TaskComplete: {0}, {1}", lastResult.Success, lastResult.Message);
                lock (stateLock)
                {
                    // Returning to Idle is the last step, so a caller who sees Idle already gets
                    // this run's outcome from GetLastResult.
                    state = SyncAgentState.Idle;
                }
            };
        }

        private string GetAggregateExceptionInnerMessage(AggregateException error)
        {
            // Unwraps chains of single inner exceptions, e.g.
            // AggregateException(AggregateException(IOException "disk full")) yields "disk full";
            // with zero or several inner exceptions the aggregate's own message is returned.
            if (error.InnerExceptions.Count == 1)
            {
                Exception innerException = error.InnerExceptions[0];
                if (innerException is AggregateException)
                {
                    return GetAggregateExceptionInnerMessage((AggregateException)innerException);
                }
                return innerException.Message;
            }
            return error.Message;
        }

        private Action<Task> StartSynchronizationTimerAction()
        {
            return task => StartSynchronizationTimer();
        }

        private void Cancel()
        {
            // Does nothing while Idle or before any synchronization has created a token source.
            if (CanCancel())
            {
                cancelSynchronize.Cancel();                
            }
        }

        private bool CanCancel()
        {
            return state != SyncAgentState.Idle && cancelSynchronize != null;
        }

        void ISyncAgent.Cancel()
        {
            Cancel();
        }

        bool ISyncAgent.CanCancel()
        {
            return CanCancel();
        }

        SyncAgentState ISyncAgent.GetState()
        {
            return state;
        }

        SyncAgentResult ISyncAgent.GetLastResult()
        {
            return lastResult;
        }

        private void SetLastResult(bool success, string message)
        {
            lastResult.Success = success;
            lastResult.Message = message;
        }

        private AgentDataContext GetDataContext()
        {
            // Each call returns a new context that the caller disposes.
            return new AgentDataContext(configuration, dataModel);
        }

        private SyncContentVersion GetLastSyncContentVersion()
        {
            // Maps each enabled provider id to its last applied version, e.g. a stored 42 gives
            // 42, while a missing row or a null SyncVersion gives 0, which becomes the fromVersion
            // of that provider's export.
            var result = new SyncContentVersion();
            // Read under a read-committed scope that completes after all providers have been read.
            using (var txScope = TransactionScopeFactory.CreateReadCommitted(configuration.TransactionTimeout))
            {
                using (var dataContext = GetDataContext())
                {
                    foreach (var provider in contentProviders)
                    {
                        var rcv = dataContext.RplContentVersion.Find(provider.Id);
                        result[provider.Id] = rcv == null ? 0 : rcv.SyncVersion ?? 0;
                    }                
                }
                txScope.Complete();
            }
            return result;
        }

        private void SetLastSyncContentVersion(string providerId, long version)
        {
            using (var dataContext = GetDataContext())
            {
                // AddOrUpdate inserts or overwrites the row keyed by ProviderId (the key that Find
                // uses), so each provider keeps a single version row.
                var rcv = new RplContentVersion { ProviderId = providerId, SyncVersion = version };
                dataContext.RplContentVersion.AddOrUpdate(rcv);
                dataContext.SaveChanges();
            }
        }

        private void SynchronizeWithMaster()
        {
            lock (stateLock)
            {
                // Moves from Synchronizing to Loading as soon as the background task runs.
                state = SyncAgentState.Loading;
            }
            logger.Debug(new string('*', 80));
            logger.Debug("Synchronize with " + configuration.MasterAgentAddress);
            // Each cancellation check sits before a costly step: connecting, extracting or
            // applying.
            ThreadContext<CancellationToken>.Current.ThrowIfCancellationRequested();
            // A unique temp path for the downloaded zip.
            var packageFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".zip");
            try
            {                
                using (var agent = GetMasterAgent())
                {
                    try
                    {
                        DownloadContent(agent, packageFile);
                    }
                    catch (OperationCanceledException)
                    {                        
                        // On cancellation the client is aborted before the exception goes upward;
                        // the using block then disposes it.
                        agent.Abort();
                        throw;
                    }
                }
                ThreadContext<CancellationToken>.Current.ThrowIfCancellationRequested();
                using (var content = GetContentFromPackage(packageFile))
                {                    
                    ThreadContext<CancellationToken>.Current.ThrowIfCancellationRequested();
                    // When the package holds nothing, no local data is touched and no provider
                    // version changes.
                    if (content.IsEmpty)
                    {
                        logger.Debug("No new content available");
                    }
                    else
                    {                        
                        // The zip is removed once its content is extracted, before the long apply
                        // step; the finally block deletes it again on every path, including failed
                        // downloads.
                        FileUtils.DeleteFile(packageFile);
                        PutContent(content);
                    }
                }
            }
            finally
            {
                FileUtils.DeleteFile(packageFile);                
            }
        }

        private SyncAgentServiceClient GetMasterAgent()
        {
            // Checked before a client is built; the client gets the configured binding, user name
            // and password hash.
            if (Configuration.MasterAgentAddress == null)
            {
                throw new SyncException("MasterAgentAddress not defined.");
            }
            return new SyncAgentServiceClient(Configuration.MasterAgentBinding, Configuration.MasterAgentAddress, Configuration.MasterAgentUserName, Configuration.MasterAgentPasswordHash);
        }

        private void DownloadContent(ISyncAgentClient agentClient, string packageFile)
        {            
            // Request chain: the local versions are read, turned into a string with ToString and
            // sent as the master's contentVersion argument, which the master parses back with
            // SyncContentVersion.FromString.
            DownloadContent(agentClient, GetLastSyncContentVersion(), packageFile);
        }
        
        private void DownloadContent(ISyncAgentClient agentClient, SyncContentVersion contentVersion, string packageFile)
        {
            DownloadContent(agentClient, contentVersion.ToString(), packageFile);
        }

        private void DownloadContent(ISyncAgentClient agentClient, string contentVersion, string packageFile)
        {
            logger.Trace("Downloading content package ({0})", contentVersion);            
            var sw = Stopwatch.StartNew();            
            try
            {
                // The master's stream is copied into the local package file, and both streams are
                // closed before the size is logged.
                using (var sourceStream = agentClient.GetContentPackage(contentVersion, ThreadContext<CancellationToken>.Current))
                using (var targetStream = SyncFileStream.Create(packageFile))
                {
                    SyncFileStream.Copy(sourceStream, targetStream);                    
                }
            }
            finally
            {
                sw.Stop();
            }
            // Reached only on success; the finally block stops the stopwatch either way.
            logger.Trace("Content package downloaded for {0}, size {1} bytes", sw.Elapsed, FileUtils.GetFileSize(packageFile));
        }

        IAsyncResult ISyncAgent.BeginGetContentPackage(string contentVersion, AsyncCallback callback, object state)
        {
            // Master-side entry point; the license is checked synchronously, so a missing license
            // makes the Begin call itself fail.
            CheckSyncLicense();
            // Runs on a long-running task tied to cancelGetContentPackage, and ToBegin and ToEnd
            // pair it into the Begin/End asynchronous pattern.
            var task = SyncTask<Stream>.Factory.StartNew(GetContentPackageAction(contentVersion), cancelGetContentPackage.Token, TaskCreationOptions.LongRunning);
            return AsyncFactory<Stream>.ToBegin(task, callback, state);
        }

        private Func<SyncTask<Stream>, Stream> GetContentPackageAction(string contentVersion)
        {
            return task =>
            {
                // The counter is raised inside the task and lowered in finally, so Close's drain
                // loop also waits for builds that end up throwing.
                Interlocked.Increment(ref getContentPackageTaskCount);
                try
                {
                    return GetContentPackage(contentVersion);
                }
                finally
                {
                    Interlocked.Decrement(ref getContentPackageTaskCount);
                }
            };
        }

        Stream ISyncAgent.EndGetContentPackage(IAsyncResult asyncResult)
        {
            return AsyncFactory<Stream>.ToEnd(asyncResult);
        }

        private Stream GetContentPackage(string contentVersion)
        {
            return GetContentPackage(SyncContentVersion.FromString(contentVersion));
        }
        
        private Stream GetContentPackage(SyncContentVersion contentVersion)
        {
            var packageFilePath = GetContentPackageFile(contentVersion);
            ThreadContext<CancellationToken>.Current.ThrowIfCancellationRequested();
            // FileOptions.DeleteOnClose removes the zip once the returned stream is closed.
            return SyncFileStream.Read(packageFilePath, FileOptions.DeleteOnClose);
        }

        private string GetContentPackageFile(SyncContentVersion contentVersion)
        {
            using (var content = GetContent(contentVersion))
            {
                ThreadContext<CancellationToken>.Current.ThrowIfCancellationRequested();
                // The zip is placed beside the data folder, not inside it, e.g. folder C:\Temp\abc
                // gives C:\Temp\abc.zip, and it is built before content is disposed.
                var packageFile = content.DataFolder + ".zip";
                CreateContentPackage(content, packageFile);
                return packageFile;
            }            
        }

        private void CreateContentPackage(SyncContentCollection content, string fileName)
        {
            logger.Trace("Creating content package {0}", fileName);
            var sw = Stopwatch.StartNew();
            try
            {
                content.ToPackage(fileName);
            }
            finally 
            {
                sw.Stop(); 
            }
            logger.Trace("Content package created for {0}", sw.Elapsed);
        }

        private SyncContentCollection GetContentFromPackage(string fileName)
        {
            logger.Trace("Extracting content package {0}", fileName);            
            SyncContentCollection result;
            var sw = Stopwatch.StartNew();
            try
            {
                result = SyncContentCollection.FromPackage(fileName);
            }
            finally 
            {
                sw.Stop();
            }
            logger.Trace("Content package extracted for {0}", sw.Elapsed);
            return result;
        }

        private SyncContentCollection GetContent(SyncContentVersion contentVersion)
        {
            logger.Debug("Get content ({0})", contentVersion);
            ThreadContext<CancellationToken>.Current.ThrowIfCancellationRequested();                   
            var sw = Stopwatch.StartNew();            
            // A temporary folder holding one subfolder per provider; it is disposed on failure and
            // otherwise handed to the caller.
            var result = new SyncContentCollection(FileUtils.CreateTempDirectory());
            try
            {
                // Snapshot isolation keeps the version read and every provider export on one
                // consistent view of the database.
                using (var txScope = TransactionScopeFactory.CreateSnapshot(configuration.TransactionTimeout))                
                {
                    long toVersion;
                    using (var dataContext = GetDataContext())
                    {
                        // The upper bound is read once and shared, e.g. a request of {A: 10, B: 0}
                        // with a current version of 57 exports A from 10 to 57 and B from 0 to 57.
                        toVersion = dataContext.GetCurrentSyncVersion();
                    }
                    foreach (var provider in contentProviders)
                    {
                        ThreadContext<CancellationToken>.Current.ThrowIfCancellationRequested();                    
                        long fromVersion;
                        // Only providers named in the request are exported; the others are skipped
                        // entirely.
                        if (contentVersion.TryGetValue(provider.Id, out fromVersion))
                        {
                            logger.Debug("Get '{0}' provider content", provider.Id);
                            var swProvider = Stopwatch.StartNew();
                            try
                            {                                
                                var providerDataFolder = Path.Combine(result.DataFolder, provider.Id);                            
                                FileUtils.CreateDirectory(providerDataFolder);
                                // A true result means the provider wrote data; otherwise its
                                // folder is removed and the provider is left out of the package.
                                if (provider.GetContent(providerDataFolder, fromVersion, toVersion, ThreadContext<CancellationToken>.Current))
                                {                                                
                                    // DataFolder holds just the provider id, a relative path, so
                                    // the slave resolves it against its own extracted folder.
                                    result[provider.Id] = new SyncContent { FromVersion = fromVersion, ToVersion = toVersion, DataFolder = provider.Id };
                                }
                                else
                                {
                                    FileUtils.DeleteDirectory(providerDataFolder, true);
                                }
                            }
                            finally
                            {
                                swProvider.Stop();
                            }
                            logger.Debug("'{0}' provider content retrieved for {1}", provider.Id, swProvider.Elapsed);                            
                        }
                    }
                    txScope.Complete();
                }
            }
            catch
            {
                // Any failure, including cancellation, disposes the partial collection before the
                // exception is rethrown.
                result.Dispose();
                throw;
            }
            finally 
            {
                sw.Stop(); 
            }
            logger.Debug("Content retrieved for {0}", sw.Elapsed);           
            return result;
        }

        private void PutContent(SyncContentCollection content)
        {
            logger.Debug("Put content ({0})", content.Version);
            var sw = Stopwatch.StartNew();
            try
            {
                // All deletions finish before any update starts.
                DeleteContent(content);
                UpdateContent(content);
            }
            finally 
            {
                sw.Stop(); 
            }
            logger.Debug("Content updated for {0}", sw.Elapsed);                       
        }

        private void DeleteContent(SyncContentCollection content)
        {
            // Runs in reverse registration order with one read-committed scope per provider, so a
            // failure leaves the deletions of providers already processed committed.
            foreach (var provider in Enumerable.Reverse(contentProviders))
            {
                ThreadContext<CancellationToken>.Current.ThrowIfCancellationRequested();            
                SyncContent providerContent;
                if (content.TryGetValue(provider.Id, out providerContent))
                {
                    logger.Debug("Delete '{0}' provider content", provider.Id);
                    var sw = Stopwatch.StartNew();
                    try
                    {                           
                        using (var txScope = TransactionScopeFactory.CreateReadCommitted(configuration.TransactionTimeout))
                        {
                            // A FromVersion of 0 marks an export starting from version 0 and is
                            // passed to the provider as isContentEmpty.
                            var isContentEmpty = providerContent.FromVersion == 0;
                            provider.DeleteContent(Path.Combine(content.DataFolder, providerContent.DataFolder), isContentEmpty, ThreadContext<CancellationToken>.Current);
                            txScope.Complete();
                        }
                    }
                    finally
                    {
                        sw.Stop();
                    }
                    logger.Debug("'{0}' provider content deleted for {1}", provider.Id, sw.Elapsed);                                            
                }
            }
        }

        private void UpdateContent(SyncContentCollection content)
        {
            foreach (var provider in contentProviders)
            {
                ThreadContext<CancellationToken>.Current.ThrowIfCancellationRequested();
                SyncContent providerContent;
                if (content.TryGetValue(provider.Id, out providerContent))
                {
                    logger.Debug("Update '{0}' provider content", provider.Id);
                    var sw = Stopwatch.StartNew();
                    try
                    {
                        using (var txScope = TransactionScopeFactory.CreateReadCommitted(configuration.TransactionTimeout))
                        {
                            var isContentEmpty = providerContent.FromVersion == 0;
                            provider.UpdateContent(Path.Combine(content.DataFolder, providerContent.DataFolder), isContentEmpty, ThreadContext<CancellationToken>.Current);
                            // Recorded in the same scope as the provider's update, so the stored
                            // version moves forward only when that update completes. If a later
                            // provider fails, the earlier ones keep their new versions, and the
                            // next run asks only for changes after them.
                            SetLastSyncContentVersion(provider.Id, providerContent.ToVersion);
                            txScope.Complete();
                        }           
                    }
                    finally
                    {
                        sw.Stop();
                    }
                    logger.Debug("'{0}' provider content updated for {1}", provider.Id, sw.Elapsed);                                                              
                }
            }
        }
    }
}

using System;
using System.Configuration;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceProcess;
using Melnotro.Synchronization.Agent;
using NLog;

namespace Melnotro.Synchronization
{
    /// <SUMMARY>
    /// Class implementing Melnotro Synchronization service
    /// </SUMMARY>
    public partial class Service : ServiceBase
    {
        #region Variables

        /// <summary>
        /// Logger instance
        /// </summary>
        private static readonly Logger logger;

        /// <summary>
        /// Application instance lock name
        /// </summary>
        private const string ApplicationInstanceLockName = "AECDFF5C-D541-46B0-B350-1B967A80EBA2";

        /// <summary>
        /// Synchronization service host
        /// </summary>
        private ServiceHostBase serviceHost;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes static members of the Service class
        /// </summary>
        static Service()
        {
            // The logger is assigned first so it is available even if configuring the log folder
            // and level throws.
            logger = LogManager.GetCurrentClassLogger();

            // configurate reinitializable logging context
            NLogHelper.ConfigurateLogger(SyncAgent.Configuration.LogFolder, SyncAgent.Configuration.LogLevel);
        }

        /// <summary>
        /// Initializes a new instance of the Service class
        /// </summary>
        public Service()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The main entry point for the programm.
        /// </summary>
        private static int Main(string[] args)
        {
            // This flag decides whether a failure is rethrown to the runtime or only written to
            // the console.
            var runAsService = false;

            try
            {
                // Services started by the SCM are non-interactive, so a console launch is the only
                // path that reads switches. Mono reports no interactive session at all: there a
                // terminal on the input is one (mono-service gives the service none).
                if (Environment.UserInteractive || !Console.IsInputRedirected)
                {
                    var install = false;
                    var uninstall = false;

                    // parse command-line arguments for "-install", "-uninstall" parameters
                    foreach (var argument in args)
                    {
                        switch (argument.ToLower())
                        {
                            case "-i":
                            case "-install":
                                install = true;
                                break;

                            case "-u":
                            case "-uninstall":
                                uninstall = true;
                                break;

                            default:
                                // Any unknown switch aborts with an error rather than being
                                // ignored.
                                throw new SyncException("Argument not expected: " + argument);
                        }
                    }

                    // Uninstall runs before install, so passing both switches reinstalls the
                    // service.
                    if (uninstall)
                        ProjectInstaller.Install(true, args);
                    if (install)
                        ProjectInstaller.Install(false, args);

                    if (!install && !uninstall)
                    {
                        // The lock is held for the whole console run, so the installed service
                        // cannot start while it is running.
                        using (new ApplicationInstanceLock(ApplicationInstanceLockName))
                        {
                            // start service inside interactive environment
                            var service = new Service();
                            service.OnStart(args);

                            Console.WriteLine("{0} started.", service.ServiceName);
                            Console.WriteLine("Press any key to stop service.");

                            // Console.Read blocks until input arrives; with redirected input it
                            // may return at once and stop the service.
                            Console.Read();

                            // stop service in interactive environment
                            service.OnStop();
                        }
                    }
                }
                else
                {
                    runAsService = true;

                    // The lock wraps ServiceBase.Run, which blocks until the service stops, so the
                    // mutex is held for the service lifetime.
                    using (new ApplicationInstanceLock(ApplicationInstanceLockName))
                    {
                        // register service in all other environments
                        ServiceBase.Run(new Service());
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                // log fatal exception and pass it on when running as a service
                if (runAsService)
                {
                    // In service mode there is no console, so the fatal error is logged and then
                    // rethrown to end the process.
                    NLogHelper.LogFatalException(logger, ex);
                    throw;
                }

                Console.Error.WriteLine(ex);
            }

            // A nonzero exit code signals failure; console failures reach here after the error has
            // been printed.
            return -1;
        }

        /// <summary>
        /// When implemented in a derived class, executes when a Start command is sent to the service by the Service Control Manager (SCM) or when the operating system starts
        /// </summary>
        /// <param name="args">Data passed by the start command</param>
        protected override void OnStart(string[] args)
        {
            try
            {
                StartService();
            }
            catch (Exception ex)
            {
                NLogHelper.LogFatalException(logger, ex);
                // Rethrowing makes the SCM report the start as failed instead of leaving the
                // service marked running.
                throw;
            }
        }

        /// <summary>
        /// When implemented in a derived class, executes when a Stop command is sent to the service by the Service Control Manager (SCM)
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                StopService();
            }
            catch (Exception ex)
            {
                NLogHelper.LogException(logger, ex);
                throw;
            }
        }

        /// <summary>
        /// Starts synchronization service
        /// </summary>
        private void StartService()
        {
            logger.Debug("Starting service...");

            serviceHost = SyncAgentServiceHostFactory.Instance.CreateServiceHost();

            try
            {
                serviceHost.Open();
            }
            catch
            {
                // Abort puts a host that failed to open into a closed state without waiting.
                serviceHost.Abort();
                throw;
            }

            logger.Info("Service started");
        }

        /// <summary>
        /// Stops synchronization service
        /// </summary>
        private void StopService()
        {
            logger.Debug("Stopping service...");

            try
            {
                // Close waits for in-flight calls to finish; Abort on failure still tears the host
                // down before the error propagates.
                serviceHost.Close();
            }
            catch
            {
                serviceHost.Abort();
                throw;
            }

            logger.Info("Service stopped");
        }

        /// <summary>
        /// Releases the unmanaged resources and disposes of the managed resources used
        /// </summary>
        /// <param name="disposing"> True to release all resources, false to release only unmanaged resources </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }

}

using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// Service installer class
    /// </summary>
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the ProjectInstaller class
        /// </summary>
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Installs or uninstalls synchronization service
        /// </summary>
        /// <param name="undo">True to uninstall, false to install service</param>
        /// <param name="args">Command-line args</param>
        internal static void Install(bool undo, string[] args)
        {
            // The command-line args are passed to the installer, so install-time options reach the
            // installer context.
            using (var installer = new AssemblyInstaller(typeof (ProjectInstaller).Assembly, args))
            {
                IDictionary displayMessages = new Hashtable();

                // UseNewContext starts a fresh install log instead of appending to an existing
                // one.
                installer.UseNewContext = true;

                try
                {
                    if (undo)
                    {
                        installer.Uninstall(displayMessages);
                    }
                    else
                    {
                        installer.Install(displayMessages);
                        // Commit runs only after Install succeeds, so a failed install can still
                        // be rolled back.
                        installer.Commit(displayMessages);
                    }
                }
                catch
                {
                    try
                    {
                        // Errors from rollback are swallowed so that the original installation
                        // failure is the one rethrown.
                        installer.Rollback(displayMessages);
                    }
                    catch
                    {
                        // do nothing
                    }

                    throw;
                }
            }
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

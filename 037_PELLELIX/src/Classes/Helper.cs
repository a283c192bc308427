/*
 * Supplies process-wide values: a UTC clock, new upper-case GUIDs, and the GUIDs of a system
 * listener and a system client. The listener row is found by name and the client row by app name,
 * app id and machine name; either row is inserted when absent. Each GUID is cached in a static
 * field on first read using double-checked locking, so later reads skip the database while the
 * cached value stays non-empty.
 */
using System;
using System.Linq;
using System.Reflection;
using PELLELIX.Data;


namespace PELLELIX.Classes
{
    public static class Helper
    {
        /// <summary>
        /// AppName and AppId are both built from the executing assembly's name, so the client row
        /// stores the same value in both columns.
        /// </summary>
        private static readonly Lazy<string> AppName = new Lazy<string>(() => Assembly.GetExecutingAssembly().GetName().Name);
        private static readonly Lazy<string> AppId = new Lazy<string>(() => Assembly.GetExecutingAssembly().GetName().Name);
        private static readonly Lazy<string> ComputerName = new Lazy<string>(() =>Environment.MachineName);
        internal const string SystemListenerName = "SystemListener";

        /// <summary>
        /// An empty string marks "not loaded yet"; the properties test for null or empty, not only
        /// null.
        /// </summary>
        private static string systemListenerGUID = string.Empty;
        private static string systemClientGUID = string.Empty;

        /// <summary>
        /// One lock is shared by both GUID properties and GetNewGUID. GetNewGUID runs inside a
        /// property's lock through the lookup methods, and this does not deadlock because Monitor
        /// locks are re-entrant on the same thread.
        /// </summary>
        private static readonly object LookObj = new object();

        internal static string SystemListenerGUID
        {
            get
            {
                // The first check avoids taking the lock once the value is cached. The second
                // check, made under the lock, stops two threads that both saw an empty value from
                // querying and inserting twice.
                if (string.IsNullOrEmpty(systemListenerGUID))
                {
                    lock (LookObj)
                    {
                        if (string.IsNullOrEmpty(systemListenerGUID))
                        {
                            systemListenerGUID = GetSystemListenerGUID();
                        }
                    }
                }
                return systemListenerGUID;
            }
        }

        internal static string SystemClientGUID
        {
            get
            {
                if (string.IsNullOrEmpty(systemClientGUID))
                {
                    lock (LookObj)
                    {
                        if (string.IsNullOrEmpty(systemClientGUID))
                        {
                            systemClientGUID = GetSystemClientGUID();
                        }
                    }
                }
                return systemClientGUID;
            }
        }

        internal static DateTime DateTimeUtcNow
        {
            get
            {
                return DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Returns a GUID in upper case in the 36-character hyphenated form, which is the form
        /// written to the Guid columns of new listener and client rows.
        /// </summary>
        internal static string GetNewGUID()
        {
            string guid;
            lock (LookObj)
            {
                guid = Guid.NewGuid().ToString().ToUpper();
            }
            return guid;
        }

        private static string GetSystemListenerGUID()
        {
            using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // Name matching ignores case, so an existing row named "systemlistener" is reused
                // rather than a second row being inserted.
                var systemListenerTable = dataContext.Listeners.FirstOrDefault(x => x.Name.Equals(SystemListenerName, StringComparison.OrdinalIgnoreCase));

                string systemListenerGuid;
                if (systemListenerTable != null)
                {
                    systemListenerGuid = systemListenerTable.Guid;
                }
                else
                {
                    // When no row exists, a new GUID is created and saved at once so that later
                    // lookups find this row.
                    systemListenerGuid = GetNewGUID();
                    dataContext.Listeners.Add(new TblListener() { Guid = systemListenerGuid, Name = SystemListenerName });
                    dataContext.SaveChanges();
                }
                return systemListenerGuid;
            }
        }

        private static string GetSystemClientGUID()
        {
            using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // All three fields must match, so each application and machine pair gets its own
                // system client row.
                var systemClientMachine = dataContext.Clients.FirstOrDefault(x =>
                                                                             x.AppName.Equals(AppName.Value, StringComparison.OrdinalIgnoreCase) &&
                                                                             x.AppId.Equals(AppId.Value, StringComparison.OrdinalIgnoreCase) &&
                                                                             x.ComputerName.Equals(ComputerName.Value, StringComparison.OrdinalIgnoreCase));

                string systemClientGuid;
                if (systemClientMachine != null)
                {
                    systemClientGuid = systemClientMachine.Guid;
                }
                else
                {
                    systemClientGuid = GetNewGUID();
                    dataContext.Clients.Add(new TblClient() { Guid = systemClientGuid, AppId = AppId.Value, AppName = AppName.Value, ComputerName = ComputerName.Value });
                    dataContext.SaveChanges();
                }
                return systemClientGuid;
            }
        }
    }
}

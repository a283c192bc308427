/*
 * Runs a singleton background thread, registered with the ASP.NET hosting environment, that wakes
 * once per tick and counts ticks to run three jobs. Every 3 ticks it locks, relays and marks
 * events for the system listener and client. Every 300 ticks it releases locked events, and every
 * 900 ticks it removes old events, each with a 3600 timeout. Every job goes through
 * DbManagerHelper.GetManager(), and its errors are logged and swallowed so the loop keeps running.
 * Start and Stop are serialized on a lock.
 */
using System;
using System.Threading;
using System.Web.Hosting;
using Melnotro.NetConfiguration.Classes;
using PELLELIX.Classes.DBManagers;


namespace PELLELIX.Classes
{
    /// <summary>
    /// IRegisteredObject lets the hosting environment call Stop when it shuts the application
    /// domain down.
    /// </summary>
    public class Scheduler : IRegisteredObject
    {
        private static Scheduler instance;
        /// <summary>
        /// The counters count ticks since their job last ran and are reset to 0 each time it runs.
        /// </summary>
        private static int relayCounter;
        private static int unlockCounter;
        private static int deleteCounter;
        private static Thread thread;

        /// <summary>
        /// The flag is volatile so the worker thread sees a change made by Stop on another thread.
        /// </summary>
        private volatile bool shouldStop;

        /// <summary>
        /// Interval is the sleep per tick in seconds. The other intervals count ticks, so a tick
        /// lasts at least one second plus the time its work takes.
        /// </summary>
        private const int Interval = 1;
        private const int RelayInterval = 3;
        private const int UnlockInterval = 300;
        private const int DeleteInterval = 900;
        private const int ReleaseEventTimeout = 3600;
        private const int DeleteEventTimeout = 3600;

        private static readonly object LookObj = new object();

        private Scheduler()
        {
        }

        /// <summary>
        /// Double-checked creation of the single instance, sharing the lock used by Start and Stop.
        /// </summary>
        public static Scheduler Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (LookObj)
                    {
                        if (instance == null)
                        {
                            instance = new Scheduler();
                        }
                    }
                }
                return instance;
            }
        }

        private bool IsAlive
        {
            get
            {
                return thread != null && thread.IsAlive;
            }
        }

        public void Stop(bool immediate)
        {
            // The flag is set before taking the lock, so the loop exits after its current sleep
            // and work.
            shouldStop = true;
            lock (LookObj)
            {
                try
                {
                    if (thread != null && thread.IsAlive)
                    {
                        // The call waits up to 2 seconds for the loop to finish and aborts the
                        // thread if it has not.
                        if (!thread.Join(2000))
                        {
                            thread.Abort();
                        }
                    }
                }
                catch (Exception e)
                {
                    NLogHelper.Error(e);
                }
                finally
                {
                    // Runs even if Join or Abort throws, so a later Start creates a fresh thread
                    // and registers again.
                    thread = null;
                    HostingEnvironment.UnregisterObject(this);
                }
            }
        }

        public void Start()
        {
            lock (LookObj)
            {
                // If the thread is already running, the call does nothing.
                if (IsAlive)
                {
                    return;
                }
                if (thread == null)
                {
                    HostingEnvironment.RegisterObject(this);
                    thread = new Thread(ThreadTimer);
                }

                // Clears any earlier stop request so the new loop does not exit straight away.
                shouldStop = false;
                thread.Start();
            }
        }

        private static void RemoveOldEvents()
        {
            IDbManager manager = DbManagerHelper.GetManager();

            manager.RemoveOldEvents(DeleteEventTimeout);
        }

        private void ThreadTimer()
        {
            NLogHelper.Info("Scheduler started");
            while (!shouldStop)
            {
                // The sleep comes before the work, so the first relay runs on the third tick,
                // about 3 seconds after Start.
                Thread.Sleep(Interval * 1000);
                ScheduledWork();
            }

            NLogHelper.Info("Scheduler stopped");
        }

        private void ScheduledWork()
        {
            relayCounter++;
            unlockCounter++;
            deleteCounter++;

            // For example, on tick 3 relayCounter reaches 3, the relay runs and the counter
            // returns to 0. The reset happens even when the job throws, so a failed job waits a
            // full interval before retrying.
            if (relayCounter >= RelayInterval)
            {
                NLogHelper.Debug("RelayEventsToSubscribers");
                try
                {
                    // The steps run in order, lock then relay then mark, all for the same system
                    // listener and client GUIDs, which Helper caches after their first lookup.
                    LockEvents(Helper.SystemListenerGUID, Helper.SystemClientGUID);
                    RelayMessages(Helper.SystemListenerGUID, Helper.SystemClientGUID);
                    MarkMessages(Helper.SystemListenerGUID, Helper.SystemClientGUID);
                }
                catch (Exception e)
                {
                    NLogHelper.Error(e);
                }
                relayCounter = 0;
            }

            if (unlockCounter >= UnlockInterval)
            {
                NLogHelper.Debug("ReleaseLockedEventsOnTimeOut");
                try
                {
                    ReleaseLockedEvents();
                }
                catch (Exception e)
                {
                    NLogHelper.Error(e);
                }
                unlockCounter = 0;
            }

            if (deleteCounter >= DeleteInterval)
            {
                NLogHelper.Debug("RemoveOldEvents");
                try
                {
                    RemoveOldEvents();
                }
                catch (Exception e)
                {
                    NLogHelper.Error(e);
                }
                deleteCounter = 0;
            }
        }

        /// <summary>
        /// By default at most 500 events are locked per relay cycle.
        /// </summary>
        private void LockEvents(string listenerGUID, string clientGUID, int messageCount = 500)
        {
            IDbManager manager = DbManagerHelper.GetManager();
            manager.LockEvents(listenerGUID, clientGUID, messageCount);
        }

        private void MarkMessages(string listenerGUID, string clientGUID)
        {
            IDbManager manager = DbManagerHelper.GetManager();
            manager.MarkMessages(listenerGUID, clientGUID);
        }

        private void RelayMessages(string listenerGUID, string clientGUID)
        {
            IDbManager manager = DbManagerHelper.GetManager();
            manager.RelayMessages(listenerGUID, clientGUID);
        }

        private void ReleaseLockedEvents()
        {
            IDbManager manager = DbManagerHelper.GetManager();
            manager.ReleaseLockedEvents(ReleaseEventTimeout);
        }
    }
}

/*
 * Serializes updates per license id: a static, thread-safe map hands out one ReaderWriterLockSlim
 * per id, and both overloads run the work under its write lock. Different ids proceed in parallel,
 * and a nested update on the owning thread runs straight through.
 */
using LicenseManager.Services;
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace LicenseManager.Services.TORBETOR
{
    static class TORBETORLicenseUpdateLock
    {
        static ConcurrentDictionary<string, ReaderWriterLockSlim> licCriticalSections = new ConcurrentDictionary<string, ReaderWriterLockSlim>();
        
        static ReaderWriterLockSlim InsertLockObject(string licenseId)
        {
            return licCriticalSections.GetOrAdd(licenseId, new ReaderWriterLockSlim());
        }

        public static void LockedUpdate(string licenseId, Delegate updateMethod, params Object[] args)
        {
            ReaderWriterLockSlim rwlLicenseLock = InsertLockObject(licenseId);

            // IsWriteLockHeld reports only on the current thread. Re-entering would throw
            // LockRecursionException under the default no-recursion policy, so a nested call
            // relies on the outer call's lock.
            if (rwlLicenseLock.IsWriteLockHeld == true)
            {
                updateMethod.DynamicInvoke(args);
                return;
            }

            rwlLicenseLock.EnterWriteLock();

            try
            {
                // DynamicInvoke wraps any exception from the delegate in
                // TargetInvocationException, and finally releases the lock either way.
                updateMethod.DynamicInvoke(args);
            }
            finally
            {
                rwlLicenseLock.ExitWriteLock();
            }
        }
        public static T LockedUpdate<T>(string licenseId, Func<T> updateMethod)
        {
            ReaderWriterLockSlim rwlLicenseLock = InsertLockObject(licenseId);

            if (rwlLicenseLock.IsWriteLockHeld == true)
            {
                return updateMethod.Invoke();
            }

            rwlLicenseLock.EnterWriteLock();

            try
            {
                return updateMethod.Invoke();
            }
            finally
            {
                rwlLicenseLock.ExitWriteLock();
            }
        }
    }
}

/*
 * Keeps login results in the process-wide default MemoryCache, keyed by session id, with an
 * absolute expiry. Nothing is stored or returned until session caching is enabled, and it cannot
 * be turned off again.
 */
using System;
using System.Runtime.Caching;

namespace Melnotro.Sdk.DxpAppServer
{
    public static class SessionCacheManager
    {
        private static TimeSpan expireTime = new TimeSpan(0, 30, 0);
        private static ObjectCache cache = MemoryCache.Default;

        public static bool IsSessionCacheEnabled { get; private set; }

        [Obsolete("Method EnableSessionCache with two parameters is deprecated, please use EnableSessionCache with one parameter instead.", false)]
        public static void EnableSessionCache(TimeSpan exprireTime, TimeSpan cleanupInterval)
        {
            // Only the first enable call sets the lifetime; later calls with a different time are
            // ignored.
            if (IsSessionCacheEnabled)
            {
                return;
            }

            IsSessionCacheEnabled = true;
            SessionCacheManager.expireTime = exprireTime;
        }

        public static void EnableSessionCache(TimeSpan exprireTime)
        {
            if (IsSessionCacheEnabled)
            {
                return;
            }

            IsSessionCacheEnabled = true;
            SessionCacheManager.expireTime = exprireTime;
        }

        internal static void AddSessionCache(string sessionId, IDSLoginResult loginResult)
        {
            if (!IsSessionCacheEnabled)
            {
                return;
            }

            // Expiry is absolute: with a 30-minute lifetime, an entry added now expires 30 minutes
            // later, however often it is read.
            DateTime time = DateTime.Now + expireTime;
            // ObjectCache.Add does not replace an existing entry, so adding the same session id
            // again keeps the earlier login result until it expires or is removed.
            cache.Add(sessionId, loginResult, time);
        }

        internal static bool TryGetSessionCache(string sessionId, out IDSLoginResult loginResult)
        {
            if (!IsSessionCacheEnabled)
            {
                loginResult = null;
                return false;
            }

            // A missing or expired entry, or one that is not an IDSLoginResult, gives null and
            // false.
            loginResult = cache.Get(sessionId) as IDSLoginResult;
            return loginResult != null;
        }

        internal static void RemoveSessionCache(string sessionId)
        {
            if (!IsSessionCacheEnabled)
            {
                return;
            }

            cache.Remove(sessionId);
        }
    }
}

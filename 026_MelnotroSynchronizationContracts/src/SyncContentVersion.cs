/*
 * Maps provider ids to version numbers, with a text form such as a:3|b:5 produced by ToString and
 * parsed by FromString.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melnotro.Synchronization.Contracts
{
    public sealed class SyncContentVersion : Dictionary<string, long>
    {
        public SyncContentVersion()
        {
        }

        public SyncContentVersion(IEnumerable<string> providerIds)
        {
            foreach (var providerId in providerIds)
            {
                this[providerId] = 0;
            }
        }

        public bool NoVersion
        {
            // True when every value is zero, including when there are no entries.
            get { return !Values.Any(v => v != 0); }
        }

        public static SyncContentVersion FromString(string versionString)
        {
            SyncContentVersion version = new SyncContentVersion();
            // Each pipe-separated part is split on the colon; a repeated id keeps the last value,
            // and a non-numeric version makes long.Parse throw.
            foreach (string x in versionString.Split(new[] { '|' }))
            {
                var pair = x.Split(new[] {':'});
                version[pair[0]] = long.Parse(pair[1]);
            }

            return version;
        }

        public override string ToString()
        {
            return string.Join("|",Keys.Select(providerId => string.Format("{0}:{1}", providerId, this[providerId])));
        }
    }
}

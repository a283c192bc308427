/*
 * Defines a sealed content provider that only passes two fixed strings to its base constructor.
 */
using Melnotro.Synchronization;

namespace Melnotro.Synchronization.Providers.TC2
{
    public sealed class Tc2ContentProvider : SyncContentProvider
    {
        public Tc2ContentProvider()
            : base("TC2", "TC2 Content Provider")
        {

        }
    }
}

/*
 * Declares a sealed content provider for System.IO.Stream content whose only member is a
 * parameterless constructor.
 */
using Melnotro.Synchronization.Providers;

namespace Melnotro.Synchronization.Providers.Stream
{
    #region Stream Content Provider

    /// <summary>
    /// Обеспечивает доступ к содержимому потоков <c>System.IO.Stream</c>.
    /// </summary>
    public sealed class StreamContentProvider : SyncContentProvider
    {

        #region Constructors

        /// <summary>
        /// Passes two fixed strings to the base constructor, so every instance is built with the
        /// same values and needs no arguments.
        /// </summary>
        public StreamContentProvider()
            :
            base("Stream", "Stream Content Provider")
        {
        }

        #endregion

    }

    #endregion

}

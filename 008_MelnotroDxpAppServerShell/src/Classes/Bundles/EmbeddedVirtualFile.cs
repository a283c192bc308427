/*
 * Wraps an already opened resource stream as a virtual file; Open hands back that same stream on
 * each call, never a fresh one.
 */
using System.IO;
using System.Web.Hosting;

namespace Melnotro.DxpAppServer.Shell.Classes.Bundles
{
    public class EmbeddedVirtualFile : VirtualFile
    {
        private readonly Stream stream;

        public EmbeddedVirtualFile(string virtualPath, Stream stream)
            : base(virtualPath)
        {
            this.stream = stream;
        }

        public override Stream Open()
        {
            return stream;
        }
    }
}

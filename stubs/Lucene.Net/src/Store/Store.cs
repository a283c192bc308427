// Stand-in for Lucene.Net 3.0.3's Lucene.Net.Store (not served): a directory is a Lucene.Net 4.8 directory.
extern alias LN48;
using System;
using System.IO;
using L4S = LN48::Lucene.Net.Store;

namespace Lucene.Net.Store
{
    public abstract class Directory : IDisposable
    {
        internal readonly L4S.Directory inner;

        internal Directory(L4S.Directory inner)
        {
            this.inner = inner;
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public sealed class FSDirectory : Directory
    {
        private FSDirectory(L4S.Directory inner) : base(inner)
        {
        }

        public static FSDirectory Open(DirectoryInfo path)
        {
            return new FSDirectory(L4S.FSDirectory.Open(path));
        }
    }
}

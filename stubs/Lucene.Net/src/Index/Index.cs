// Stand-in for Lucene.Net 3.0.3's Lucene.Net.Index (not served): terms, readers and the writer, handed to
// Lucene.Net 4.8 (DirectoryReader, MultiReader, IndexWriter with the 3.0 analyzer as its 4.8 analyzer).
extern alias LN48;
using System;
using System.Linq;
using Lucene.Net.Analysis;
using Lucene.Net.Search;
using Lucene.Net.Util;
using L4I = LN48::Lucene.Net.Index;
using Directory = Lucene.Net.Store.Directory;
using Document = Lucene.Net.Documents.Document;

namespace Lucene.Net.Index
{
    public sealed class Term
    {
        private readonly string field;
        private readonly string text;

        public Term(string field, string text)
        {
            this.field = field;
            this.text = text;
        }

        public string Field
        {
            get { return this.field; }
        }

        public string Text
        {
            get { return text; }
        }

        internal L4I.Term ToLucene48()
        {
            return new L4I.Term(field, text);
        }
    }

    public class IndexReader : IDisposable
    {
        internal readonly L4I.IndexReader inner;

        internal IndexReader(L4I.IndexReader inner)
        {
            this.inner = inner;
        }

        public static IndexReader Open(Directory directory, bool readOnly)
        {
            // 4.8's readers are always read-only.
            return new IndexReader(L4I.DirectoryReader.Open(directory.inner));
        }

        public int NumDocs()
        {
            return inner.NumDocs;
        }

        /// <summary>The reader as one atomic 4.8 reader (a segment's reader as it is; others through a wrapper).</summary>
        internal L4I.AtomicReader Atomic
        {
            get { return inner as L4I.AtomicReader ?? L4I.SlowCompositeReaderWrapper.Wrap(inner); }
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public sealed class MultiReader : IndexReader
    {
        public MultiReader(IndexReader[] subReaders)
            : base(new L4I.MultiReader(subReaders.Select(r => r.inner).ToArray(), true))
        {
        }
    }

    public sealed class IndexWriter : IDisposable
    {
        public sealed class MaxFieldLength
        {
            public static readonly MaxFieldLength UNLIMITED = new MaxFieldLength();

            private MaxFieldLength()
            {
            }
        }

        private readonly L4I.IndexWriter inner;

        /// <summary>create: a new index replaces what the directory holds; else the index there is opened.</summary>
        public IndexWriter(Directory directory, Analyzer analyzer, bool create, MaxFieldLength maxFieldLength)
        {
            var config = new L4I.IndexWriterConfig(Versions.Current, analyzer.Lucene48)
            {
                OpenMode = create ? L4I.OpenMode.CREATE : L4I.OpenMode.APPEND
            };
            var exists = L4I.DirectoryReader.IndexExists(directory.inner);
            inner = new L4I.IndexWriter(directory.inner, config);
            // As 3.0: a new index is committed at once, so it can be opened and searched before its first document.
            if (create && !exists)
            {
                inner.Commit();
            }
        }

        public void UpdateDocument(Term term, Document document)
        {
            inner.UpdateDocument(term.ToLucene48(), document.ToLucene48());
        }

        public void DeleteDocuments(Term term)
        {
            inner.DeleteDocuments(term.ToLucene48());
        }

        public void DeleteDocuments(Query query)
        {
            inner.DeleteDocuments(query.inner);
        }

        public void Commit()
        {
            inner.Commit();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}

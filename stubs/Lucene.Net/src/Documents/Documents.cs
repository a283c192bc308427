// Stand-in for Lucene.Net 3.0.3's Lucene.Net.Documents (not served): a 3.0 document is a list of 3.0 fields that is
// turned into a Lucene.Net 4.8 document when it is written, and a document read back from 4.8 holds its stored
// values as 3.0 fields.
extern alias LN48;
using System;
using System.Collections.Generic;
using System.Linq;
using L4D = LN48::Lucene.Net.Documents;
using L4I = LN48::Lucene.Net.Index;

namespace Lucene.Net.Documents
{
    public interface IFieldable
    {
        string Name { get; }
        string StringValue { get; }
    }

    /// <summary>Chooses the stored fields IndexSearcher.Doc loads; null loads them all.</summary>
    public interface FieldSelector
    {
    }

    public abstract class AbstractField : IFieldable
    {
        protected string name;

        public string Name
        {
            get { return name; }
        }

        public abstract string StringValue { get; }

        internal abstract L4I.IIndexableField ToLucene48();
    }

    public sealed class Field : AbstractField
    {
        public enum Store
        {
            YES,
            NO
        }

        public enum Index
        {
            NO,
            ANALYZED,
            NOT_ANALYZED,
            NOT_ANALYZED_NO_NORMS,
            ANALYZED_NO_NORMS
        }

        /// <summary>
        /// This stub offers only NO and WITH_POSITIONS_OFFSETS, while Lucene.Net 3.0.3's TermVector
        /// also has YES, WITH_POSITIONS and WITH_OFFSETS.
        /// </summary>
        public enum TermVector
        {
            NO,
            WITH_POSITIONS_OFFSETS
        }

        private readonly L4I.IIndexableField lucene48;
        private readonly string value;

        public Field(string name, string value, Store store, Index index, TermVector termVector)
        {
            this.name = name;
            this.value = value;
            var type = new L4D.FieldType
            {
                IsStored = store == Store.YES,
                IsIndexed = index != Index.NO,
                IsTokenized = index == Index.ANALYZED || index == Index.ANALYZED_NO_NORMS,
                OmitNorms = index == Index.NOT_ANALYZED_NO_NORMS || index == Index.ANALYZED_NO_NORMS,
                StoreTermVectors = termVector != TermVector.NO,
                StoreTermVectorPositions = termVector == TermVector.WITH_POSITIONS_OFFSETS,
                StoreTermVectorOffsets = termVector == TermVector.WITH_POSITIONS_OFFSETS
            };
            type.Freeze();
            // 4.8 checks here what 3.0 checked: a value, and a field that is indexed or stored.
            lucene48 = new L4D.Field(name, value, type);
        }

        /// <summary>A stored value read back from the index.</summary>
        internal Field(string name, string storedValue)
        {
            this.name = name;
            this.value = storedValue;
        }

        public override string StringValue
        {
            get { return value; }
        }

        internal override L4I.IIndexableField ToLucene48()
        {
            // Only fields made by the public constructor carry a 4.8 field, and a field read back
            // holds just its name and stored value, so adding a retrieved document to a writer
            // throws here. In 3.0 the fields of a retrieved document are rebuilt with their store
            // and index settings and can be written again.
            if (lucene48 == null)
            {
                throw new InvalidOperationException("A field read from the index can't be written again: " + name);
            }
            return lucene48;
        }
    }

    /// <summary>An int or double indexed as trie terms (4.8's Int32Field / DoubleField), its value set after it is made.</summary>
    public sealed class NumericField : AbstractField
    {
        private readonly int precisionStep;
        private readonly Field.Store store;
        private readonly bool index;
        private object value;

        public NumericField(string name, int precisionStep, Field.Store store, bool index)
        {
            this.name = name;
            this.precisionStep = precisionStep;
            this.store = store;
            this.index = index;
        }

        public NumericField SetIntValue(int value)
        {
            this.value = value;
            return this;
        }

        public NumericField SetDoubleValue(double value)
        {
            this.value = value;
            return this;
        }

        public override string StringValue
        {
            get { return value == null ? null : value.ToString(); }
        }

        internal override L4I.IIndexableField ToLucene48()
        {
            var type = new L4D.FieldType
            {
                IsIndexed = index,
                IsTokenized = true,
                OmitNorms = true,
                IndexOptions = L4I.IndexOptions.DOCS_ONLY,
                IsStored = store == Field.Store.YES,
                NumericType = value is int ? L4D.NumericType.INT32 : L4D.NumericType.DOUBLE,
                NumericPrecisionStep = precisionStep
            };
            type.Freeze();
            if (value is int)
            {
                return new L4D.Int32Field(name, (int)value, type);
            }
            if (value is double)
            {
                return new L4D.DoubleField(name, (double)value, type);
            }
            throw new InvalidOperationException("Numeric field " + name + " has no value");
        }
    }

    public sealed class Document
    {
        private readonly List<IFieldable> fields = new List<IFieldable>();

        public void Add(IFieldable field)
        {
            fields.Add(field);
        }

        public IList<IFieldable> GetFields()
        {
            return fields;
        }

        public Field GetField(string name)
        {
            return (Field)fields.FirstOrDefault(f => f.Name == name);
        }

        public string Get(string name)
        {
            // The first field of that name answers, even one whose value is null, whereas 3.0
            // skips binary fields and returns the first text value.
            var field = fields.FirstOrDefault(f => f.Name == name);
            return field == null ? null : field.StringValue;
        }

        internal L4D.Document ToLucene48()
        {
            var document = new L4D.Document();
            foreach (AbstractField field in fields)
            {
                document.Add(field.ToLucene48());
            }
            return document;
        }

        internal static Document FromLucene48(L4D.Document stored)
        {
            var document = new Document();
            foreach (var field in stored.Fields)
            {
                document.Add(new Field(field.Name, field.GetStringValue()));
            }
            return document;
        }
    }
}

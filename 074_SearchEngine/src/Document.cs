using System;
using System.Xml;
using System.Xml.Serialization;

namespace SearchEngine
{

    /// <summary>
    /// Position of a piece of the field value: a start offset and a length.
    /// </summary>
    public class DocumentFieldOffset
    {
        private int offset;
        private int length;

        public int Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        public int Length
        {
            get { return length; }
            set { length = value; }
        }
    }

    public class DocumentField
    {
        private string name;
        private string value;
        private FieldType fieldType;
        private DocumentFieldOffset[] offsets;

        public DocumentField()
        {
            // Fields built by the XML serializer through this constructor default to the text
            // type, as the other constructors do.
            this.fieldType = SearchEngine.FieldType.TextType;
        }

        public DocumentField(string name, string value, FieldType filedType = SearchEngine.FieldType.TextType)
        {
            this.name = name;
            this.value = value;
            this.fieldType = filedType;
        }
        /// <summary>
        /// Every typed value is stored as a string, so the typed constructors only choose how the
        /// value is formatted.
        /// </summary>
        public DocumentField(string name, int value, FieldType filedType = SearchEngine.FieldType.TextType)
            : this(name, value.ToString(), filedType)
        {
        }
        /// <summary>
        /// Dates are stored as OLE Automation day numbers, so later dates give larger numbers. For
        /// example, noon on 1 January 1900 becomes "2.5". The text uses the current culture, so the
        /// decimal separator can differ between machines.
        /// </summary>
        public DocumentField(string name, DateTime value, FieldType filedType = SearchEngine.FieldType.TextType)
            : this(name, value.ToOADate().ToString(), filedType)
        {
        }
        /// <summary>
        /// Convert.ToString uses the current culture, so a value like 1.5 may be written as "1,5"
        /// on some machines.
        /// </summary>
        public DocumentField(string name, double value, FieldType filedType = SearchEngine.FieldType.TextType)
            : this(name, Convert.ToString(value), filedType)
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public FieldType FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        /// <summary>
        /// XmlElement writes each offset as a repeated element directly inside the field, with no
        /// wrapping array element.
        /// </summary>
        [XmlElement]
        public DocumentFieldOffset[] Offsets
        {
            get {
                return this.offsets;
            }
            set {
                this.offsets = value;
            }
        }
    }

    /// <summary>
    /// Represents a document and is serializable to XML
    /// used when a document needs to be return through web services.
    /// </summary>
    public class Document
    {
        /// <summary>
        /// Each field is written as a repeated Fields element directly under the document.
        /// </summary>
        [XmlElement]
        public DocumentField[] Fields { get; set; }
    }

    /// <summary>
    /// A scored document is a document that has a score measuring its relevance for a particular search task.
    /// This is used when searching for information and matching documents are returned. From a programming perspective
    /// it implements the document class plus an additional score property.
    /// </summary>
    public class ScoredDocument : Document
    {
        private float score;
        public float Score
        {
            get
            {
                return score;
            }
            set
            {
                score = value;
            }
        }
    }

    public class FacetCounter
    {
        public string Value { get; set; }
        public long Count { get; set; }
    }

    /// <summary>
    /// Facet result: the count of documents for each distinct value, plus a total hit count.
    /// </summary>
    public class Facet
    {
        public string FacetName { get; set; }

        public long TotalHitCount { get; set; }

        [XmlElement]
        public FacetCounter[] Counters { get; set; }
    }
}

/*
 * Definition of one index field: its name, key flag, value type, storage, indexing and term-vector
 * options. Manager reads and writes these as attributes in Config.xml and uses the key field to
 * delete documents by key. The shorter constructors all pass through to the six-argument one, with
 * isKey defaulting to false and the vector to NoVector.
 */
using System;
using System.Xml.Serialization;

namespace SearchEngine
{
    public class SchemaField
    {
        private string name;
        private bool isKey;
        private FieldType fieldType;
        private FieldStore store;
        private FieldIndex index;
        private FieldTermVector vector;

        /// <summary>
        /// Parameterless so that XML deserialization can create the object. Only the type gets an
        /// explicit default, TextType; the name stays null and the other enums take their zero
        /// value.
        /// </summary>
        public SchemaField()
        {
            fieldType = FieldType.TextType;
        }

        public SchemaField(string name, FieldType type, FieldStore store, FieldIndex index) : this(name, type, store, index, FieldTermVector.NoVector)
        {
        }
        public SchemaField(string name, bool isKey, FieldType type, FieldStore store, FieldIndex index) : this(name, isKey, type, store, index, FieldTermVector.NoVector)
        {
        }

        public SchemaField(string name, FieldType type, FieldStore store, FieldIndex index, FieldTermVector vector) : this(name, false, type, store, index, vector)
        {            
        }

        public SchemaField(string name, bool isKey, FieldType type, FieldStore store, FieldIndex index, FieldTermVector vector)
        {
            this.name = name;
            this.isKey = isKey;
            fieldType = type;
            this.store = store;
            this.index = index;
            this.vector = vector;
        }

        public string Name
        {
            set
            {
                name = value;
            }

            get
            {
                return name;
            }
        }

        /// <summary>
        /// Manager.RemoveDocuments uses only the first field with IsKey set, and throws if no field
        /// has it.
        /// </summary>
        public bool IsKey
        {
            set
            {
                isKey = value;
            }
            get
            {
                return isKey;
            }
        }

        /// <summary>
        /// Written to Config.xml with ToString and read back with Enum.Parse, so renaming enum
        /// members makes stored configs fail to load.
        /// </summary>
        public FieldType FieldType
        {
            set
            {
                fieldType = value;
            }
            get
            {
                return fieldType;
            }
        }

        public FieldStore Store
        {
            set
            {
                store = value;
            }
            get
            {
                return store;
            }
        }

        public FieldIndex Index
        {
            set
            {
                index = value;
            }
            get
            {
                return index;
            }
        }

        public FieldTermVector Vector
        {
            set
            {
                vector = value;
            }
            get
            {
                return vector;
            }
        }
    }
}

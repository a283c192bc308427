/*
 * Finds return fields and schema fields by name with plain loops, and holds suffix constants that
 * tag field names. A schema lookup that misses can append a new stored, lowercase-analyzed field
 * to the caller's array, but only when the name contains the facet suffix and creation is allowed.
 */
using System;
using System.Linq;

namespace SearchEngine
{
    public static class Extensions
    {
        /// <summary>
        /// A field name containing this suffix counts as a facet field, which FindSchemaFieldByName
        /// may create on demand.
        /// </summary>
        public const string FacetSuffix = "DD420E8DDD8B445E911A0601BB2B6D53";
        public const string DataFieldSuffix = "C623975962814A5FAAD7FA1CD85DA0DB";
        public const string FieldText = "Text" + DataFieldSuffix;
        public const string FieldFolderGUID = "FolderGUID" + DataFieldSuffix;
        #region Methods maded for speed of operation
        public static ReturnField FindReturnField(ReturnField[] fieldsToReturn, string name)
        {
            for (int i = 0; i < fieldsToReturn.Length; i++)
            {
                var r = fieldsToReturn[i];
                // The match is ordinal and case-insensitive, and the first match wins, so a later
                // entry with the same name is never returned.
                if (r.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                    return r;
            }
            return null;
        }

        public static SchemaField FindSchemaFieldByName(ref SchemaField[] fields, string name, FieldType defaultFieldType, bool canCreate)
        {
            //recherche dans le schéma la bonne entrée avec le bon nom
            for (var i = 0; i < fields.Length; i++)
            {
                var r = fields[i];
                if (r.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                    return r;
            }

            // A missing name without the facet suffix returns null even when canCreate is true.
            if (name.Contains(Extensions.FacetSuffix) && canCreate)
            {
                // si pas trouvé et que le nom est un champ facets et que l'on peut le créer, alors 
                // on le crée à la volée !
                var schemaField = new SchemaField(name, false, defaultFieldType, FieldStore.Store, FieldIndex.IndexLowercaseAnalyze, FieldTermVector.NoVector);
                // The array is passed by ref so the caller sees the appended entry, and each
                // created field copies the whole array.
                Array.Resize(ref fields, fields.Length + 1);
                fields[fields.Length - 1] = schemaField;
                return schemaField;
            }


            return null;
        }

        public static SchemaField GetSchemaFieldByName(ref SchemaField[] fields, string name, FieldType defaultFieldType, bool canCreate)
        {
            var r = FindSchemaFieldByName(ref fields, name, defaultFieldType, canCreate);
            return r;
        }
        #endregion

        public static bool IsStringNullOrEmpty(this string data)
        {
            // Also true for whitespace only, e.g. "  ".
            return string.IsNullOrEmpty(data) || data.Trim().Length == 0;
        }
    }
}

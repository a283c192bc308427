namespace SearchEngine
{
    /// <summary>
    /// Frequently used messages
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// {0}: Index name
        /// </summary>
        public const string InvalidIndexName = @"Invalid index name '{0}'";
        /// <summary>
        /// {0} Field name
        /// </summary>
        public const string InvalidFieldName = @"Invalid field name '{0}'";
        /// <summary>
        /// {0}: Field type name
        /// </summary>
        public const string InvalidFieldType = @"Invalid field type '{0}'";
        /// <summary>
        /// {0}: Field type name
        /// </summary>
        public const string InvalidFilterField = @"Invalid field type for filtering '{0}'";
        /// <summary>
        /// {0}: Field name
        /// </summary>
        public const string InvalidNumericFieldVector = @"Numeric fields cannot be vectored. Error in field '{0}'";
        /// <summary>
        /// Used when a schema field has no name.
        /// </summary>
        public const string FieldMustHaveName = @"Field must have name";

        /// <summary>
        /// {0} : Key field name
        /// {1}: Duplicate field name
        /// </summary>
        public const string KeyFieldAlreadyDefined = "Key field already defined in field '{0}. Duplicate field is '{1}'";
        /// <summary>
        /// Used when the schema has no key field; the key must be indexed as well.
        /// </summary>
        public const string KeyIsNotDefined = @"Key field is not defined in schema";
        public const string KeyFieldMustBeIndexed = @"Key field must be indexed";
        /// <summary>
        /// Used when a request gives no search fields.
        /// </summary>
        public const string MissingSearchFields = "Search fields are not set";
    }
}

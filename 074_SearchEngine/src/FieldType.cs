namespace SearchEngine
{
    /// <summary>
    /// Field types
    /// </summary>
    public enum FieldType
    {
        /// <summary>
        /// long
        /// </summary>
        IntegerType,
        /// <summary>
        /// double
        /// </summary>
        DoubleType,
        /// <summary>
        /// DateTime
        /// </summary>
        DateTimeType,
        /// <summary>
        /// string
        /// </summary>
        TextType,
        /// <summary>
        /// Unknown type
        /// </summary>
        Unknown
    }
}

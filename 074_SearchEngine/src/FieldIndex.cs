namespace SearchEngine
{
    /// <summary>
    /// Indexing options
    /// </summary>
    public enum FieldIndex
    {
        /// <summary>
        /// Field is not index
        /// </summary>
        NoIndex = 0,

        /// <summary>
        /// Field is tokenyzed and indexed
        /// </summary>
        Index = 1,

        /// <summary>
        /// Indexing without analyzing
        /// </summary>
        IndexNoAnalyze = 2,

        /// <summary>
        /// Deprecated. Don't use
        /// </summary>
        IndexNoAnalyzeNoNorms = 3,

        /// <summary>
        /// Tokenize and change to lower case
        /// </summary>
        IndexLowercaseAnalyze = 4
    }
}

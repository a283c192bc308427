namespace SearchEngine
{
    /// <summary>
    /// Field storing options
    /// </summary>
    public enum FieldStore
    {
        /// <summary>
        /// Don't store field
        /// </summary>
        NoStore = 0,

        /// <summary>
        /// Store field. It can be retrived from the search results
        /// </summary>
        Store = 1
    }
}

namespace SearchEngine
{
    /// <summary>
    /// Vectoring (similar to positioning). Only TextType fields can be vectored.
    /// </summary>
    public enum FieldTermVector
    {
        /// <summary>
        /// Don't vector the field
        /// </summary>
        NoVector = 0,

        /// <summary>
        /// Vector the field. Vectored fields allow for more complex searches 
        /// </summary>
        Vector = 1
    }
}

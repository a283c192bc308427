namespace SearchEngine
{
    /// <summary>
    /// Single field for sorting
    /// </summary>
    public class SortSearchField
    {
        private string name;
        private SortOrder order;
        /// <summary>
        /// Name is null and Order is Asc (the default enum value) until they are set.
        /// </summary>
        public SortSearchField()
        {
        }
        /// <summary>
        /// Defaults to ascending order.
        /// </summary>
        public SortSearchField(string name)
            : this(name, SortOrder.Asc)
        {
        }
        public SortSearchField(string name, SortOrder order)
        {
            this.name = name;
            this.order = order;
        }
        /// <summary>
        /// Name of the field
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Sorting order
        /// </summary>
        public SortOrder Order
        {
            get { return order; }
            set { order = value; }
        }
    }
}

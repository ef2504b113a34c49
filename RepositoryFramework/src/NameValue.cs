namespace RepositoryFramework
{
    /// <summary>
    /// Strongly typed name-value pair
    /// </summary>
    /// <typeparam name="TName">The type of the name</typeparam>
    /// <typeparam name="TValue">The type of the value</typeparam>
    public class NameValue<TName, TValue>
    {
        /// <summary>
        /// Returns the name of the pair.
        /// </summary>
        public TName Name { get; private set; }

        /// <summary>
        /// Returns the value of the pair.
        /// </summary>
        public TValue Value { get; private set; }

        /// <summary>
        /// Initializes a new instance of RepositoryFramework.NameValue&lt;TName, TValue&gt;.
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="value">Value</param>
        public NameValue(TName name, TValue value)
        {
            // Both parts are set only here, so a pair never changes after it is built.
            Name = name;
            // The value may be null; a filter property that is null is still returned as a pair
            // with a null value.
            Value = value;
        }
    }

}

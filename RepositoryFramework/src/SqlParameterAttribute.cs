using System;

namespace RepositoryFramework
{
    /// <summary>
    /// Only one attribute per property is allowed, so GetParameter reads at most one name for each
    /// tagged property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SqlParameterAttribute : Attribute
    {
        /// <summary>
        /// Returns the name of the propterty to use to build the SqlParameter object
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Initializes a new instance of RepositoryFramework.SqlParameterAttribute.
        /// </summary>
        /// <param name="name">Name of the property to use when building the SqlParameter object.</param>
        public SqlParameterAttribute(string name)
        {
            // The name is stored as given; nothing checks it for null or duplicates.
            Name = name;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace RepositoryFramework
{
    /// <summary>
    /// Provides extension methods for filter classes implementing IBaseFilter.
    /// </summary>
    public static class FilterExtensions
    {
        /// <summary>
        /// Extracts SqlParameters foe the filter
        /// </summary>
        /// <typeparam name="T">The type of filter</typeparam>
        /// <param name="filter">Filter</param>
        /// <returns>Array of SqlParamtesr</returns>
        public static IEnumerable<NameValue<string, object>> GetSqlParameters<T>(this T filter)
            where T : IBaseFilter
        {
            var parameters = new List<NameValue<string, object>>();
            if (filter != null)
            {
                // Properties come from the runtime type, so a filter held as its base type or
                // interface still gives its tagged properties.
                var properties = filter.GetType().GetProperties();
                foreach (var prop in properties)
                {
                    // Untagged properties give null and are left out, so the result holds only
                    // tagged properties.
                    var param = GetParameter(filter, prop);
                    if (param != null)
                        parameters.Add(param);
                }
            }
            // A null filter gives an empty list, never null.
            return parameters;
        }

        /// <summary>
        /// Returns a name-value parameter based the property and filter instance specified
        /// </summary>
        /// <typeparam name="T">The type of the filter</typeparam>
        /// <param name="filter">Filter</param>
        /// <param name="prop">Property</param>
        /// <returns>Name-value parameter</returns>
        private static NameValue<string, object> GetParameter<T>(T filter, PropertyInfo prop)
            where T : IBaseFilter
        {
            // Passing true also finds attributes inherited from base class properties.
            var attributes = prop.GetCustomAttributes(true);
            foreach (var attribute in attributes)
            {
                var a = attribute as SqlParameterAttribute;
                if (a != null)
                {
                    // The first matching attribute wins; AllowMultiple=false means there is only
                    // one.
                    return new NameValue<string, object>
                    (
                        name: a.Name,
                        value: filter.GetPropertyValue(prop.Name)
                    );
                }
            }

            // no sql parameter found, return null
            return null;
        }

        /// <summary>
        /// Returns the value of the specified property for the given instance
        /// of base filter object.
        /// </summary>
        /// <param name="filter">Base filter instance</param>
        /// <param name="property">Property</param>
        /// <returns>Property value</returns>
        private static object GetPropertyValue<T>(this T filter, string property)
            where T : IBaseFilter
        {
            if (filter == null)
                throw new ArgumentNullException("filter");

            // Uses the runtime type here, as GetSqlParameters does, so the value comes from the
            // actual object.
            var type = filter.GetType();
            var properties = type.GetProperties();
            return
                properties
                .Where(s => s.Name.Equals(property))
                .Select(s => s.GetValue(filter, null))
                .FirstOrDefault();
        }
    }
}

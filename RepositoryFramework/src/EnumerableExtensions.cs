/*
 * Runs an action on each item in enumeration order in a single pass; a null source throws.
 */
using System;
using System.Collections.Generic;

namespace RepositoryFramework
{
    public static class EnumerableExtensions
    {
        public static void Each<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }
    }
}

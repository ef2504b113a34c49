/*
 * Joins an int array into one comma-separated string for use as a SQL parameter.
 */
using System.Text;

namespace RepositoryFramework
{
    public static class IntArrayExtensions
    {
        public static string ToSqlParameter(this int[] array)
        {
            if (array != null &&
                array.Length > 0)
            {
                var builder = new StringBuilder();
                for (int index = 0; index < array.Length; index++)
                {
                    // Every appended int adds text, so {1,2,3} gives "1,2,3".
                    if (builder.Length > 0)
                        builder.Append(",");

                    builder.Append(array[index]);
                }

                return builder.ToString();
            }
            // Null or empty arrays return null.
            return null;
        }
    }
}

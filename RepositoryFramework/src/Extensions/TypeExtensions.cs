/*
 * Turns an object into SQL text: booleans become lowercase true or false, and other non-null
 * values use ToString.
 */
namespace RepositoryFramework.Extensions
{
    public static class TypeExtensions
    {
        public static string ToSqlValue(this object obj)
        {
            if (obj != null)
            {
                if (obj is bool)
                {
                    return (bool)obj ? "true" : "false";
                }
                else
                {
                    return obj.ToString();
                }
            }
            // Null gives an empty string.
            return string.Empty;
        }
    }
}

/*
 * Uppercases only the first character, so "smith" becomes "Smith", and returns null and empty
 * strings unchanged.
 */
using System.Linq;

namespace System
{
    public static class StringExtensions
    {
        public static string FirstCharToUpper(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;
            return input.First().ToString().ToUpper() + string.Join("", input.Skip(1));
        }
    }
}

/*
 * String helpers: a null-safe emptiness test callable as an extension, and a split on a
 * whole-string separator that keeps empty entries.
 */
namespace LpSdk
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static string[] Split(this string value, string separator)
        {
            return value.Split(new[] { separator }, System.StringSplitOptions.None);
        }
    }
}

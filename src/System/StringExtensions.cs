/*
 * Parses text to int, returning defaultValue for null, non-integer or out-of-range input.
 */
namespace System
{
    public static class StringExtensions
    {
        public static int ToIntOrDefault(this string value, int defaultValue)
        {
            int result;
            return int.TryParse(value, out result) ? result : defaultValue;
        }
    }
}

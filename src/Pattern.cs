/*
 * Wraps a single string Value, which the empty constructor leaves null.
 */
namespace Fenberia.Data
{
    public class Pattern
    {
        public Pattern()
        {
        }

        public string Value { get; set; }
    }
}

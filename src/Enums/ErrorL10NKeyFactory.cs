/*
 * The key is the prefix followed by the error's integer value, so "E" with 5 gives "E5".
 */
namespace Fenberia.Data.Enums
{
    public class ErrorL10NKeyFactory
    {
        public static string Create(string prefix, CysaNoError errorCode)
        {
            return string.Format("{0}{1}", prefix, (int)errorCode);
        }
    }
}

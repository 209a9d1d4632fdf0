/*
 * Empty result type with no mapped fields; it carries no data.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class LogoutResult
    {
    }
}

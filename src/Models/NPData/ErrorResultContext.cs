/*
 * Bundles the HTTP method, URI and error body of a failed call into a read-only object. Its
 * ToString writes all three on one line, with the error serialized to JSON.
 */
using Newtonsoft.Json;
using RestSharp;

namespace Fenberia.Data.Models.NPData
{
    public class ErrorResultContext
    {
        public ErrorResultContext(Method method, string uri, ErrorResult result)
        {
            Method = method;
            Uri = uri;
            Result = result;
        }

        public Method Method { get; }
        public string Uri { get; }
        public ErrorResult Result { get; }

        public override string ToString()
        {
            return $"[Method] {Method} [Uri] {Uri} [Result] {JsonConvert.SerializeObject(Result)}";
        }
    }
}

/*
 * Shared response types: an empty keep-alive marker, the guest token result and the error body
 * returned by failed calls.
 */
namespace Fenberia.Data.Models.NPData
{
    public class KeepSessionAlive
    {

    }

    public class GuestTokenResult
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "authn_token")]
        public string AuthnToken { get; set; }
    }

    public class ErrorResult
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "error")]
        public int Error { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "product")]
        public int Product { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "module")]
        public int Module { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "line")]
        public int Line { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "text")]
        public string Text { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "ban")]
        public Ban Ban { get; set; }

        /// <summary>
        /// Has no JsonProperty, so it is matched by its own name; ErrorResultContext serializes
        /// this whole object, including this detail and any Ban, into its ToString text.
        /// </summary>
        public ErrorResultDetail ErrorDetail { get; set; }
    }
}

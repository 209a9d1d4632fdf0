/*
 * Holds a streaming provider's names and privacy key/value entries, and resolves one privacy value
 * by its key.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Fenberia.Data.Models.NcStreamer
{
    public class NCStreamerProvider
    {
        private const string DefaultPrivacy = "public";

        public string Name { get; set; }
        public string NameForNCTV { get; set; }
        public List<NCStreamerPrivacy> Privacies { get; set; }

        public string GetPrivacy(string comparePrivacy)
        {
            // The first Key match wins; a null list, no match or a null Value all yield "public".
            return Privacies?.FirstOrDefault(x => x.Key == comparePrivacy)?.Value ?? DefaultPrivacy;
        }
    }
}

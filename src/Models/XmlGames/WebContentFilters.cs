/*
 * Holds two lists of URI regex strings, read from the InternalBrowsingUris and
 * ExcludeInternalBrowsingUris elements with items tagged UriRegex. Nothing here compiles or
 * applies them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class WebContentFilters
    {
        [XmlArray("InternalBrowsingUris")]
        [XmlArrayItem("UriRegex")]
        public List<string> InternalBrowsingUris { get; set; }

        [XmlArray("ExcludeInternalBrowsingUris")]
        [XmlArrayItem("UriRegex")]
        public List<string> ExcludeInternalBrowsingUris { get; set; }
    }
}

/*
 * Pairs a provider enum value from the Provider attribute with URI regex strings, listed as
 * UriRegex items under a UriRegexSet element.
 */
using Fenberia.Data.Enums;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class ThirdPartyServiceProvider
    {
        [XmlAttribute(AttributeName = "Provider")]
        public ThirdPartyServiceProviders Provider { get; set; }

        [XmlArray("UriRegexSet")]
        [XmlArrayItem("UriRegex")]
        public List<string> UriRegexList { get; set; }
    }
}

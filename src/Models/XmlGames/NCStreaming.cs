/*
 * XML form of a streaming setup: ExePath is an attribute, and sources sit as Source children
 * inside a Sources wrapper, each with title, Facebook tag and game name attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Fenberia.Data.Models.XmlGames
{
    public class NCStreaming
    {
        [XmlAttribute("ExePath")]
        public string ExePath { get; set; }

        [XmlArray("Sources")]
        [XmlArrayItem("Source")]
        public List<NCStreamingSource> Sources { get; set; }
    }

    public class NCStreamingSource
    {
        [XmlAttribute("Title")]
        public string Title { get; set; }

        [XmlAttribute("FacebookTag")]
        public string FacebookTag { get; set; }

        [XmlAttribute("GameName")]
        public string GameName { get; set; }
    }
}

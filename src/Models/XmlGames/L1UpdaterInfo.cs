/*
 * Maps updater settings attributes; ServerType must name an L1UpdateServerNetwork member, while
 * PackingType stays a free string.
 */
using Fenberia.Data.Enums;
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class L1UpdaterInfo
    {
        [XmlAttribute("ServerType")]
        public L1UpdateServerNetwork ServerType { get; set; }

        [XmlAttribute("PackingType")]
        public string PackingType { get; set; }
    }
}

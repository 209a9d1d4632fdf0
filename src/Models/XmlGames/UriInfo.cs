/*
 * Reads a URI string and an IsExternal flag from XML attributes. A missing IsExternal reads as
 * false.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class UriInfo
    {
        [XmlAttribute(AttributeName = "Uri")]
        public string Uri { get; set; }

        [XmlAttribute(AttributeName = "IsExternal")]
        public bool IsExternal { get; set; }
    }
}

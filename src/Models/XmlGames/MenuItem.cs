/*
 * Maps the attributes of one MenuItem element: id, title, image, URI, tag and an external-browser
 * flag.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class MenuItem
    {

        [XmlAttribute("Id")]
        public string Id { get; set; }

        [XmlAttribute("Title")]
        public string Title { get; set; }

        [XmlAttribute("Image")]
        public string Image { get; set; }

        [XmlAttribute("Uri")]
        public string Uri { get; set; }

        /// <summary>
        /// The attribute is spelled External_Browser, and an absent attribute means false.
        /// </summary>
        [XmlAttribute("External_Browser")]
        public bool ExternalBrowser { get; set; }

        [XmlAttribute("Tag")]
        public string Tag { get; set; }
    }
}

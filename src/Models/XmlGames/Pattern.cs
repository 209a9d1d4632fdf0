/*
 * Maps an element's text content into Value.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class Pattern
    {
        [XmlText]
        public string Value { get; set; }
    }
}

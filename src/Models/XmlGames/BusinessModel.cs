/*
 * Maps the BusinessModel XML element: three child elements, read as strings, for the model kind,
 * app group code and purchase URI.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class BusinessModel
    {
        [XmlElement("BusinessModelKind")]
        public string BusinessModelKind { get; set; }

        [XmlElement("AppGroupCode")]
        public string AppGroupCode { get; set; }

        [XmlElement("PurchaseUri")]
        public string PurchaseUri { get; set; }
    }
}

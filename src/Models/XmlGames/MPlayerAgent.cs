/*
 * Holds URI strings read from same-named XML attributes: service info, maintenance, store images
 * and download links, and a QR code. Absent attributes stay null, and nothing here checks that a
 * value is a valid URI.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class MPlayerAgent
    {
        [XmlAttribute("ServiceInfoUri")]
        public string ServiceInfoUri { get; set; }

        [XmlAttribute("MaintenanceUri")]
        public string MaintenanceUri { get; set; }
        /* PlayStore/AppStore Image URI Link */
        [XmlAttribute("PlayStoreImageUri")]
        public string PlayStoreImageUri { get; set; }

        [XmlAttribute("AppStoreImageUri")]
        public string AppStoreImageUri { get; set; }
        /* PlayStore/AppStore Download Link */
        [XmlAttribute("PlayStoreUri")]
        public string PlayStoreUri { get; set; }

        [XmlAttribute("AppStoreUri")]
        public string AppStoreUri { get; set; }

        [XmlAttribute("QRCodeUri")]
        public string QRCodeUri { get; set; }
    }
}

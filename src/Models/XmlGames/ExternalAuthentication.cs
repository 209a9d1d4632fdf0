/*
 * Maps three boolean XML attributes that say which outside sign-in options are enabled. A missing
 * attribute deserializes as false.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class ExternalAuthentication
    {
        [XmlAttribute("Facebook")]
        public bool Facebook { get; set; }

        [XmlAttribute("Google")]
        public bool Google { get; set; }

        [XmlAttribute("Apple")]
        public bool Apple { get; set; }
    }
}

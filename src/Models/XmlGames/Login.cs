/*
 * Maps the two attributes of the Login element, the account creation URI and the can't-login URI,
 * kept as strings.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class Login
    {
        [XmlAttribute("CreateAccountUri")]
        public string CreateAccountUri { get; set; }
        [XmlAttribute("CantLoginUri")]
        public string CantLoginUri { get; set; }
    }
}

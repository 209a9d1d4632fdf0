/*
 * Maps the Profile element: seven optional child elements, each a ProfileUriInfo, one for each
 * profile page. A child that is absent leaves its property null.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class Profile
    {
        [XmlElement(ElementName = "Charge")]
        public ProfileUriInfo Charge { get; set; }

        [XmlElement(ElementName = "Present")]
        public ProfileUriInfo Present { get; set; }

        [XmlElement(ElementName = "MyPage")]
        public ProfileUriInfo MyPage { get; set; }

        [XmlElement(ElementName = "Content")]
        public ProfileUriInfo Content { get; set; }

        [XmlElement(ElementName = "Coupon")]
        public ProfileUriInfo Coupon { get; set; }

        [XmlElement(ElementName = "Security")]
        public ProfileUriInfo Security { get; set; }

        [XmlElement(ElementName = "Center")]
        public ProfileUriInfo Center { get; set; }

    }

    /// <summary>
    /// Adds a WindowTitle attribute to the members inherited from UriInfo.
    /// </summary>
    public class ProfileUriInfo : UriInfo
    {
        [XmlAttribute(AttributeName = "WindowTitle")]
        public string WindowTitle { get; set; }
    }
}

/*
 * Maps one Game element of the games XML. Most settings are attributes read as strings, and nested
 * elements hold the menu, updater info, registry sub keys, web content filters, business model and
 * publish continents. TestServerGames holds further Game elements of the same shape. Several
 * properties are named differently from their XML names, and only the XML names must match the
 * file.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class Game
    {
        [XmlAttribute("Title")]
        public string Title { get; set; }

        /// <summary>
        /// XmlSerializer maps this public field too, and it stays false when the attribute is
        /// absent.
        /// </summary>
        [XmlAttribute("IsRepresentative")]
        public bool IsRepresentative = false;

        [XmlAttribute("GameServerName")]
        public string GameServerName { get; set; }

        /// <summary>
        /// Read from ResFolder; the property name is not part of the XML format.
        /// </summary>
        [XmlAttribute("ResFolder")]
        public string ResourceId { get; set; }

        [XmlAttribute("DownloadFolder")]
        public string DownloadFolder { get; set; }

        [XmlAttribute("GameID")]
        public string GameId { get; set; }

        [XmlAttribute("UpdateSrvAddr")]
        public string UpdateServerAddress { get; set; }

        [XmlAttribute("AppId")]
        public string AppId { get; set; }

        [XmlAttribute("AppGroupId")]
        public string AppGroupId { get; set; }

        /// <summary>
        /// XmlArray expects a Menu wrapper element with MenuItem children inside it.
        /// </summary>
        [XmlArray("Menu")]
        [XmlArrayItem("MenuItem")]
        public List<MenuItem> Menu { get; set; }

        /// <summary>
        /// test-server 에서는 TestGame 으로 대체해서 사용한다
        /// </summary>
        [XmlArray("TestServerGames")]
        [XmlArrayItem("TestGame")]
        public List<Game> TestGame { get; set; }

        /// <summary>
        /// Kept as a string, so the serializer does not check its value.
        /// </summary>
        [XmlAttribute("AllowMultiClient")]
        public string AllowMultiClient { get; set; }

        [XmlAttribute("AllowOverlayAgent")]
        public string AllowOverlayAgent { get; set; }

        [XmlAttribute("OverlayGameSignature")]
        public string OverlayGameSignature { get; set; }

        [XmlAttribute("CrossPromotionAppGroupCode")]
        public string CrossPromotionAppGroupCode { get; set; }

        [XmlAttribute("CrossPromotionMissionKey")]
        public string CrossPromotionMissionKey { get; set; }

        [XmlAttribute("GameRatingAge")]
        public string GameRatingAge { get; set; }

        [XmlElement("L1UpdaterInfo")]
        public L1UpdaterInfo L1UpdaterInfo { get; set; }

        [XmlArray("AlternativeRegistrySubKeys")]
        [XmlArrayItem("SubKey")]
        public List<string> AlternativeRegistrySubKeys { get; set; }

        [XmlElement("WebContentFilters")]
        public WebContentFilters WebContentFilters;

        [XmlElement("BusinessModel")]
        public BusinessModel BusinessModel { get; set; }

        [XmlAttribute("NetworkScope")]
        public string NetworkScope { get; set; }

        /// <summary>
        /// An absent attribute leaves this false; a present one must be an XML boolean such as
        /// true, false, 1 or 0.
        /// </summary>
        [XmlAttribute("SupportsMPlayer")]
        public bool SupportsMPlayer { get; set; }

        /// <summary>
        /// Each Continent text must name a PublishContinent member, or deserialization fails.
        /// </summary>
        [XmlArray("PublishContinents")]
        [XmlArrayItem("Continent")]
        public List<Fenberia.Data.Enums.PublishContinent> PublishContinents { get; set; }

        [XmlAttribute("CreateAccountUri")]
        public string CreateAccountUri { get; set; }
    }

}

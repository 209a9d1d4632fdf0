/*
 * Maps the Launcher element. Most members are string URI and ID attributes; Login,
 * ExternalAuthentication, Profile, MPlayerAgent and SecondaryAuthentication are nested elements,
 * and SSO domain patterns and third-party providers are wrapped lists. Values are taken as
 * written, with no URI checking. Several property names differ from their attributes, and only the
 * attribute strings must match the file.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class Launcher
    {
        [XmlAttribute("Title")]
        public string Title { get; set; }

        /// <summary>
        /// Read from ResFolder, the same attribute name the game entries use.
        /// </summary>
        [XmlAttribute("ResFolder")]
        public string ResourceId { get; set; }

        [XmlAttribute("DownloadFolder")]
        public string DownloadFolder { get; set; }

        [XmlAttribute("GameID")]
        public string GameId { get; set; }

        [XmlAttribute("UpdateSrvAddr")]
        public string UpdateServerAddress { get; set; }

        [XmlAttribute("LoginWebUri")]
        public string LoginWebUri { get; set; }

        /// <summary>
        /// The property spells ID while the attribute spells Id; only the attribute string is
        /// matched.
        /// </summary>
        [XmlAttribute("LoginWebAppId")]
        public string LoginWebAppID { get; set; }

        [XmlAttribute("AccountWebUri")]
        public string AccountWebUri { get; set; }
        [XmlAttribute("BuffToonUri")]
        public string BuffToonUri { get; set; }

        [XmlAttribute("HelpUri")]
        public string HelpUri { get; set; }

        /// <summary>
        /// The attribute name differs from the property name, so keep the attribute string when
        /// renaming the property.
        /// </summary>
        [XmlAttribute("PlayncUri")]
        public string WelvelioUri { get; set; }

        [XmlAttribute("OpenBetaEventUri")]
        public string OpenBetaEventUri { get; set; }

        [XmlElement("Login")]
        public Login Login { get; set; }

        [XmlElement("ExternalAuthentication")]
        public ExternalAuthentication ExternalAuthentication { get; set; }

        [XmlElement("Profile")]
        public Profile Profile { get; set; }

        [XmlAttribute("TeenServiceGamePlayTimeUri")]
        public string TeenServiceGamePlayTimeUri { get; set; }

        [XmlAttribute("DownloadPageUri")]
        public string DownloadPageUri { get; set; }

        [XmlAttribute("OverrideCss")]
        public string OverrideCss { get; set; }

        /// <summary>
        /// Expects an SsoDomains wrapper that holds DomainRegex elements, each read as one string.
        /// </summary>
        [XmlArray("SsoDomains")]
        [XmlArrayItem("DomainRegex")]
        public List<string> SsoDomains { get; set; }

        [XmlElement("MPlayerAgent")]
        public MPlayerAgent MPlayerAgent { get; set; }

        //2단계 인증 Url
        [XmlElement("SecondaryAuthentication")]
        public SecondaryAuthentication SecondaryAuthentication { get; set; }

        [XmlAttribute("ThirdPartyWebUri")]
        public string ThirdPartyWebUri { get; set; }

        /// <summary>
        /// Expects a ThirdParties wrapper with ThirdParty children, each mapped to a
        /// ThirdPartyServiceProvider.
        /// </summary>
        [XmlArray("ThirdParties")]
        [XmlArrayItem("ThirdParty")]
        public List<ThirdPartyServiceProvider> ThirdPartyServiceProviders { get; set; }

        [XmlAttribute("SignUpProcessUri")]
        public string SignUpProcessUri { get; set; }

        [XmlAttribute("AppId")]
        public string AppId { get; set; }

        [XmlAttribute("MaintenanceServiceUri")]
        public string MaintenanceServiceUri { get; set; }

        [XmlAttribute("OpenSourceLicenseUri")]
        public string OpenSourceLicenseUri { get; set; }
    }
}

/*
 * Describes secondary authentication XML: a Title URI element plus an AuthInfos wrapper of
 * AuthInfo elements. Each AuthInfo has a Type attribute and optional Register, Unregister, Guide
 * and BackupAuth URI elements, which stay null when absent.
 */
using Fenberia.Data.Enums;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenberia.Data.Models.XmlGames
{
    public class AuthInfo
    {
        /// <summary>
        /// The attribute text must match a SecondaryAuthType member name, or XML deserialization
        /// fails.
        /// </summary>
        [XmlAttribute(AttributeName = "Type")]
        public SecondaryAuthType Type { get; set; }

        [XmlElement(ElementName ="Register")]
        public UriInfo Register { get; set; }

        [XmlElement(ElementName ="Unregister")]
        public UriInfo Unregister { get; set; }

        [XmlElement(ElementName ="Guide")]
        public UriInfo Guide { get; set; }

        [XmlElement(ElementName = "BackupAuth")]
        public UriInfo BackupAuth { get; set; }
    }

    public class SecondaryAuthentication
    {
        [XmlElement("Title")]
        public UriInfo Title { get; set; }

        [XmlArray("AuthInfos")]
        [XmlArrayItem("AuthInfo")]
        public List<AuthInfo> AuthInfos { get; set; }
    }
}

/*
 * Names the update server networks, covering development, release-candidate, sandbox, clone, test
 * and live environments plus a separate remaster set. Each XmlEnum name equals its member name, so
 * XML values and C# names match.
 */
namespace Fenberia.Data.Enums
{
    using System.Xml.Serialization;

    public enum L1UpdateServerNetwork
    {
        /// <summary>
        /// Members are numbered implicitly from 0, so inserting one shifts every later integer
        /// value.
        /// </summary>
        [XmlEnum("DEV_ALPHA")]
        DEV_ALPHA,

        [XmlEnum("DEV_BETA")]
        DEV_BETA,

        [XmlEnum("SANDBOX_BETA")]
        SANDBOX_BETA,

        [XmlEnum("RC")]
        RC,

        [XmlEnum("RC_TEST")]
        RC_TEST,

        [XmlEnum("CLONE")]
        CLONE,

        [XmlEnum("TEST")]
        TEST,

        [XmlEnum("LIVE_KOREA")]
        LIVE_KOREA,

        [XmlEnum("LIVE_JAPAN")]
        LIVE_JAPAN,

        [XmlEnum("LIVE_TAIWAN")]
        LIVE_TAIWAN,

        [XmlEnum("DEV_REMASTER_ALPHA")]
        DEV_REMASTER_ALPHA,

        [XmlEnum("DEV_REMASTER_BETA")]
        DEV_REMASTER_BETA,

        [XmlEnum("RC_REMASTER_LIVE")]
        RC_REMASTER_LIVE,

        [XmlEnum("RC_REMASTER_TEST")]
        RC_REMASTER_TEST,

        [XmlEnum("KOREA_REMASTER_LIVE")]
        KOREA_REMASTER_LIVE,

        [XmlEnum("KOREA_REMASTER_TEST")]
        KOREA_REMASTER_TEST,

        [XmlEnum("KOREA_REMASTER_CLONE")]
        KOREA_REMASTER_CLONE
    }
}

/*
 * Names the packing formats; each XmlEnum name equals its member name, so XML text and C# names
 * stay identical.
 */
namespace Fenberia.Data.Enums
{
    using System.Xml.Serialization;

    public enum L1PackingVersion
    {
        /// <remarks/>
        [XmlEnum("ORIGINAL_PACKING")]
        ORIGINAL_PACKING,

        /// <remarks/>
        [XmlEnum("DIVISION_PACKING")]
        DIVISION_PACKING,

        /// <remarks/>
        [XmlEnum("REMASTER_PACKING")]
        REMASTER_PACKING
    }
}

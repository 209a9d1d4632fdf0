/*
 * Names game regions; each member carries one lowercase code used for both XML serialization and
 * its Description, plus a ResourceKey attribute.
 */
namespace Fenberia.Data.Models.NPData
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Fenberia.Data.Models.Attributes;

    /// <summary>
    /// Values are explicit, so reordering members keeps 0, 1 and 2.
    /// </summary>
    public enum GameRegionCode
    {
        /// <remarks/>
        [XmlEnum(Name = "na")]
        [Description("na")]
        [ResourceKey("GameRegionNorthAmerica")]
        NorthAmerica = 0,

        /// <remarks/>
        [XmlEnum(Name = "eu")]
        [Description("eu")]
        [ResourceKey("GameRegionEurope")]
        Europe = 1,

        /// <remarks/>
        [XmlEnum(Name = "kr")]
        [Description("kr")]
        [ResourceKey("GameRegionKorea")]
        Korea = 2
    }
}

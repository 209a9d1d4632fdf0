/*
 * Key and value string pair; NCStreamerProvider.GetPrivacy looks entries up by Key.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.NcStreamer
{
    public class NCStreamerPrivacy
    {
        public string Key { get; set; }
        public string Value { get; set; }

    }
}

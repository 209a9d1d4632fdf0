/*
 * Streamer settings: an executable path, a locale, and lists of sources and providers, as plain
 * data with no logic.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenberia.Data.Models.NcStreamer
{
    public class NCStreamerSettings
    {
        public string ExePath { get; set; }
        public string Locale { get; set; }
        public List<NCStreamerSource> Sources { get; set; }
        public List<NCStreamerProvider> Providers { get; set; }
    }
}

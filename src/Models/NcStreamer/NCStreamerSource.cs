/*
 * Streaming source entry with a title, a Facebook tag and a game name.
 */
using System.Xml.Serialization;

namespace Fenberia.Data.Models.NcStreamer
{
    public class NCStreamerSource
    {
        public string Title { get; set; }
        public string FacebookTag { get; set; }
        public string GameName { get; set; }
    }
}

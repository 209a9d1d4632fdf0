/*
 * Plain streaming setup without XML mapping; it mirrors the XML model, except the Facebook tag
 * property here is FacebookTagId.
 */
using System.Collections.Generic;

namespace Fenberia.Data
{
    public class NCStreaming
    {
        public string ExePath { get; set; }
        public List<NCStreamingSource> Sources { get; set; }
    }

    public class NCStreamingSource
    {
        public string Title { get; set; }
        public string FacebookTagId { get; set; }
        public string GameName { get; set; }
    }
}

/*
 * Carries the update server endpoint, the client version and version-check settings; VipsList is
 * null until assigned.
 */
using System.Collections.Generic;

namespace Fenberia.Data
{
    public class UpdateInfo
    {
        public string ServerAddress { get; set; }
        public int PortNumber { get; set; }
        public string ClientVersion { get; set; }

        public int VersionCheckEnable { get; set; }
        public int VersionCheckSequence { get; set; }
        public uint VipNumber { get; set; }
        public List<string> VipsList { get; set; }
    }
}

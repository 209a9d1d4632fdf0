/*
 * Serializable data holder with a game id, a peer-to-peer flag and peer count, a forward version,
 * update mode and thresholds, and a file info hash string; it holds no logic.
 */
using System;

namespace Fenberia.Data.Models.Games.Game
{
    [Serializable]
    public class VersionInfoForward
    {
        public string GameId { get; set; }
        public uint P2PEnableFlag { get; set; }
        public uint P2PPeerCount { get; set; }
        public uint ForwardVersion { get; set; }
        public uint ForwardMultiVersionUpdateMode { get; set; }
        public uint ForwardSequentialUpdateThreshold { get; set; }
        public uint ForwardDirectUpdateThreshold { get; set; }
        public string ForwardFileInfoHashValue { get; set; }
    }
}

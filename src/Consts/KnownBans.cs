using System.Collections.Generic;

namespace Fenberia.Data.Consts
{
    /// <summary>
    /// Known application bans.
    /// </summary>
    public static class KnownBans
    {
        /// <summary>
        /// Black Account app group id.
        /// </summary>
        public const int BlackAccountAppGroupId = 14;

        /// <summary>
        /// Blade &amp; Soul app group id.
        /// </summary>
        public const int BnsAppGroupId = 6;

        /// <summary>
        /// AION app group id.
        /// </summary>
        public const int AionAppGroupId = 7;

        /// <summary>
        /// Lineage I app group id.
        /// </summary>
        public const int LineageAppGroupId = 8;

        /// <summary>
        /// Lineage II app group id.
        /// </summary>
        public const int Lineage2AppGroupId = 9;

        /// <summary>
        /// Returns a new dictionary each call, so callers may change it without touching other
        /// callers. It maps app group id to the ban codes for that group.
        /// </summary>
        public static Dictionary<int, IList<int>> Bans()
        {
            // Codes may repeat across groups. For example, 11004 is listed for both Lineage and
            // Lineage II.
            var koGalBans = new List<int> {10338, 10410, 10411, 10412};
            var bnsBans = new List<int> {10060, 10090, 10140, 10160, 10190};
            var aionBans = new List<int> { 11029, 11026, 11037, 11039, 11005 };
            var lineageBans = new List<int> { 11004, 11024, 11028, 11034, 11035 };
            var lineage2Bans = new List<int> { 11013, 11004, 11016, 11023, 11024 };

            // Add throws if two group ids are ever equal.
            var bans = new Dictionary<int, IList<int>>();
            bans.Add(BlackAccountAppGroupId, koGalBans);
            bans.Add(BnsAppGroupId, bnsBans);
            bans.Add(AionAppGroupId, aionBans);
            bans.Add(LineageAppGroupId, lineageBans);
            bans.Add(Lineage2AppGroupId, lineage2Bans);
            return bans;
        }
    }
}

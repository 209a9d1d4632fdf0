/*
 * One selectable region of a game. Game.CopySelectedGameRegion matches regions by Code when
 * carrying a choice over.
 */
using Fenberia.Data.Models.NPData;

namespace Fenberia.Data
{
    public class GameRegion
    {
        public GameRegionCode Code { get; set; }
        [System.Obsolete("ClassicRegionCode is deprecated, please use just RegionKey instead.")]
        public string ClassicRegionCode { get; set; } //Not used any more
        public string GameAppId { get; set; }
        public string GameArgumentFormat { get; set; }
    }
}

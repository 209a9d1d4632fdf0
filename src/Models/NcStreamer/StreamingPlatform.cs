/*
 * Lower-case identifier strings for Facebook, YouTube and Twitch, held as static readonly fields.
 */
namespace Fenberia.Data.Models.NcStreamer
{
    public class StreamingPlatform
    {
        public static readonly string Facebook = "facebook";
        public static readonly string YouTube = "youtube";
        public static readonly string Twitch = "twitch";
    }
}

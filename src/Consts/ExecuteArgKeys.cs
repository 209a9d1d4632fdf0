/*
 * Constant key names for launcher execute arguments; some values differ from their field names,
 * such as UpdatePath using "UpdateLocation" and LauncherId using "LauncherID".
 */
namespace Fenberia.Data.Consts
{
    public class ExecuteArgKeys
    {
        public const string LauncherId = "LauncherID";
        public const string UpdatePath = "UpdateLocation";
        public const string LUpdateAddr = "LUpdateAddr";
        public const string ServiceRegion = "ServiceRegion";
        public const string Locale = "Locale";
        public const string ServiceNetwork = "ServiceNetwork";
    }
}

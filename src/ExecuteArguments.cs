/*
 * Holds the launch arguments passed between the launcher and a game, one property per argument,
 * each tagged with a Description whose text is that argument's key. GetExecuteArgKey turns a
 * property name into its key by reflection: it looks up the public property, reads the first
 * DescriptionAttribute on it and returns its text. When no property has that name, the ?. after
 * GetProperty makes it return null. Values are kept as strings except a few numeric ones, so any
 * parsing is left to callers.
 */
using System.ComponentModel;

namespace Fenberia.Data
{
    public class ExecuteArguments
    {
        /// <summary>
        /// Lookup is by the C# property name and is case-sensitive: GetExecuteArgKey("GameId")
        /// returns "GameID", while GetExecuteArgKey("GameID") matches no property and yields null.
        /// </summary>
        [Description("GameID")]
        public string GameId { get; set; }

        [Description("LauncherID")]
        public string LauncherId { get; set; }

        /// <summary>
        /// The private setter means code outside this class can't assign SessKey through the
        /// property; AuthnToken is declared the same way.
        /// </summary>
        [Description("SessKey")]
        public string SessKey { get; private set; }

        [Description("ChannelGroupIndex")]
        public string ChannelGroupIndex { get; set; }

        [Description("AuthProviderCode")]
        public string AuthProviderCode { get; set; }

        /// <summary>
        /// Property and key names differ here, so callers must pass "LUpdateAddress" to get
        /// "LUpdateAddr"; the same applies to other renamed members such as ReportCrashInfo and
        /// ExitAfterUpdate.
        /// </summary>
        [Description("LUpdateAddr")]
        public string LUpdateAddress { get; set; }

        [Description("MacAddr")]
        public string MacAddr { get; set; }

        [Description("AdminMode")]
        public string AdminMode { get; set; }

        [Description("SelfUpdate")]
        public string SelfUpdate { get; set; }

        [Description("EnableLog")]
        public string EnableLog { get; set; }

        [Description("LogServerAddr")]
        public string LogServerAddress { get; set; }

        [Description("RepotCrashInfo")]
        public string ReportCrashInfo { get; set; }

        [Description("Invoker")]
        public string Invoker { get; set; }

        [Description("AutoExitAfterUpdate")]
        public string ExitAfterUpdate { get; set; }

        [Description("AuthnToken")]
        public string AuthnToken { get; private set; }

        [Description("Provider")]
        public string Provider { get; set; }

        [Description("ExAuthnToken")]
        public string ExAuthnToken { get; set; }

        [Description("SteamAppID")]
        public string SteamAppId { get; set; }

        [Description("TextLang")]
        public string TextLanguage { get; set; }

        [Description("VoiceLang")]
        public string VoiceLanguage { get; set; }

        [Description("GameRegion")]
        public string GameRegion { get; set; }

        [Description("ServiceRegion")]
        public string ServiceRegion { get; set; }

        [Description("ServiceNetwork")]
        public string ServiceNetwork { get; set; }

        [Description("GlobalVersion")]
        public string GlobalVersion { get; set; }

        [Description("EnableDump")]
        public string EnableDump { get; set; }

        [Description("Verbose")]
        public string Verbose { get; set; }

        [Description("PresenceId")]
        public string PresenceId { get; set; }

        [Description("NPServerAddr")]
        public string NpServerAddr { get; set; }

        [Description("UserAge")]
        public string UserAge { get; set; }

        /// <summary>
        /// Keys are returned verbatim with any leading dashes: "HideSettings" maps to
        /// "--hide-settings", whereas "VideoQuality" maps to "video-quality" without them.
        /// </summary>
        [Description("--hide-settings")]
        public string HideSettings { get; set; }

        [Description("video-quality")]
        public string VideoQuality { get; set; }

        [Description("--shows-sources-all")]
        public string ShowsSourcesAll { get; set; }

        [Description("sources")]
        public string Sources { get; set; }

        [Description("ui-url")]
        public string UiUrl { get; set; }

        [Description("remote-port")]
        public string RemotePort { get; set; }

        [Description("in-memory-local-storage")]
        public string InMemoryLocalStorage { get; set; }

        [Description("designated-user")]
        public string DesignatedUser { get; set; }

        [Description("default-position")]
        public string DefaultPosition { get; set; }

        /// <summary>
        /// These four members are numeric (uint for the process and thread IDs, int for
        /// GameSignature and DelayTimeSecond), so a default instance holds 0 for them rather than
        /// null.
        /// </summary>
        [Description("GameProcessID")]
        public uint GameProcessId { get; set; }

        [Description("GameThreadID")]
        public uint GameThreadId { get; set; }

        [Description("LauncherPath")]
        public string LauncherPath { get; set; }

        [Description("GameSignature")]
        public int GameSignature { get; set; }

        [Description("DelayTimeSecond")]
        public int DelayTimeSecond { get; set; }

        [Description("Locale")]
        public string Locale { get; set; }

        [Description("UidHash")]
        public string UidHash { get; set; }

        /// <summary>
        /// 프로퍼티명으로 실행환경 인자 Description 어트리뷰트값 검색
        /// </summary>
        /// <param name="name">프로퍼티명</param>
        public static string GetExecuteArgKey(string name)
           => (typeof(ExecuteArguments)
               .GetProperty(name)?
               .GetCustomAttributes(typeof(DescriptionAttribute), true)[0] as DescriptionAttribute)?.Description;
    }
}

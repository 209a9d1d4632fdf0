/*
 * Holds the runtime game model: small data classes for business model, test-mode and download
 * details, and a Game class that adds catalog fields and running-process lookup to GameInfo. Game
 * finds its running client in several steps. It lists processes named after the 32-bit and 64-bit
 * executables, reads each one's executable path through WMI, keeps those inside InstallPath, and
 * picks the earliest started. A positive ProcessId short-circuits that lookup, but the lookup
 * never stores its result, so caching is up to callers. TakeOver carries session state from a
 * previous Game instance onto a freshly parsed one.
 */
namespace Fenberia.Data
{
    using AppLanguages;
    using Enums;
    using Extensions;
    using GalaSoft.MvvmLight;
    using Models.XmlGames;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Management;
    using NCLog;

    /// <summary>
    /// GameCatalog fills this, falling back to FreeToPlay with empty strings when the catalog gives
    /// no kind.
    /// </summary>
    public class BusinessModel
    {
        public BusinessModelKind BusinessModelKind { get; set; }

        public string AppGroupCode { get; set; }

        public string PurchaseUri { get; set; }
    }

    public class TestInfo
    {
        public TestMode TestType { get; set; }

        public TestState TestState { get; set; }

        public TestMode BadgeType { get; set; }

        public string GuideUrl { get; set; }

        public bool IsExternalLink { get; set; }

        private List<int> _AlternativeRoleIds;

        /// <summary>
        /// Created on first read, so a getter call never returns null, even after null was
        /// assigned.
        /// </summary>
        public List<int> AlternativeRoleIds
        {
            get { return _AlternativeRoleIds ?? (_AlternativeRoleIds = new List<int>()); }
            set { _AlternativeRoleIds = value; }
        }

        /// <summary>
        /// Each string is parsed case-insensitively. A null or unrecognized string makes TryParse
        /// output the enum's zero value, so that value is stored rather than the previous one kept.
        /// </summary>
        public void SetTestModeState(string type, string state, string badge)
        {
            TestMode testModeType;
            Enum.TryParse(type, true, out testModeType);
            this.TestType = testModeType;
            TestState testState;
            Enum.TryParse(state, true, out testState);
            this.TestState = testState;
            TestMode badgeType;
            Enum.TryParse(badge, true, out badgeType);
            this.BadgeType = badgeType;
        }
    }

    public class GameDownloadInfo
    {
        public string Version { get; set; }

        public string RepositoryAddr { get; set; }

        public string FileInfoMapHash { get; set; }
        
        public string GameLanguageArg { get; set; }
    }

    public class Game : GameInfo
    {
        private AppLanguage _selectedLanguage;

        public string GameServerName { get; set; }

        public string AppGroupId { get; set; }

        public string AllowMultiClient { get; set; }

        public bool AllowOverlayAgent { get; set; }

        public uint OverlayGameSignature { get; set; }

        public List<MenuItem> MenuItems { get; set; }

        private List<Game> _testServerGames;
        /// <summary>
        /// Lazily created so GameCatalog can Add test-server entries without a null check.
        /// </summary>
        public List<Game> TestServerGames
        {
            get { return _testServerGames ?? (_testServerGames = new List<Game>()); }
            set { _testServerGames = value; }
        }

        public GameDownloadInfo DownlaodInfo { get; set; }

        public UpdateInfo UpdateInfo { get; set; }
        
        public string CrossPromotionAppGroupCode { get; set; }

        public string CrossPromotionMissionKey { get; set; }

        public int GameRatingAge { get; set; }

        public L1UpdaterInfo L1UpdaterInfo { get; set; }

        public BusinessModel BusinessModel { get; set; }

        public bool IsRepresentative { get; set; }

        public IGameUpdater GameUpdater { get; set; }

        public List<string> AlternativeRegistrySubKeys { get; set; }

        public bool IsRunning { get; set; }

        public string PresenceId { get; set; }

        public AppLanguage SelectedLanguage
        {
            get { return _selectedLanguage; }
            // Goes through Set so bound views are notified when the language changes.
            set { Set(() => SelectedLanguage, ref _selectedLanguage, value); }
        }

        public bool HasSupportedLanguages
        {
            get { return this.SupportedLanguages != null && this.SupportedLanguages.Count > 0; }
        }

        public WebContentFilters WebContentFilters { get; set; }

        /// <summary>
        /// A null source is ignored. Presence, updater, language and region choice are copied
        /// because they are not part of the catalog XML and would otherwise be lost when a game is
        /// rebuilt.
        /// </summary>
        public void TakeOver(Game game)
        {
            if(game == null)
            {
                return;
            }
            PresenceId = game.PresenceId;
            GameUpdater = game.GameUpdater;

            SelectedLanguage = game.SelectedLanguage;

            this.CopySelectedGameRegion(game);
        }

        /// <summary>
        /// With no regions the current selection is left alone. Otherwise the source's region is
        /// matched by Code. If nothing matches, or the source had none, the first region is used;
        /// for example, a source with code B against regions A and C selects A.
        /// </summary>
        private void CopySelectedGameRegion(Game game)
        {
            if (this.GameRegions.Count <= 0)
            {
                return;
            }

            if (game.SelectedGameRegion == null)
            {
                this.SelectedGameRegion = this.GameRegions.First();
                return;
            }

            this.SelectedGameRegion = this.GameRegions.FirstOrDefault(x => x.Code == game.SelectedGameRegion.Code) ??
                                  this.GameRegions.First();
        }

        public NetworkScope NetworkScope{ get; set; }

        public bool SupportsMPlayer { get; set; }

        public int ProcessId { get; set; }

        /// <summary>
        /// Shared separator for GameGroupId, so the array is not rebuilt on every access.
        /// </summary>
        static public readonly char[] GameIdSplitter = new char[] { '_' };

        /// <summary>
        /// Text before the first underscore, e.g. "abc_t1" gives "abc". RemoveEmptyEntries makes
        /// "_abc" give "abc", and a null or empty GameId gives an empty string.
        /// </summary>
        public string GameGroupId
        {
            get
            {
                string groupId = string.Empty;

                var splited = GameId?.Split(GameIdSplitter, StringSplitOptions.RemoveEmptyEntries);
                if (splited != null && splited.Length > 0)
                {
                    groupId = splited[0];
                }

                return groupId;
            }
        }

            /// <summary>
            /// Only the file-name part of the configured 64-bit client path, or empty when no path
            /// is set.
            /// </summary>
            public string Game64BitFileName
        {
            get
            {
                if (!string.IsNullOrEmpty(Game64BitClientPath))
                {
                    return Path.GetFileName(Game64BitClientPath);
                }

                return string.Empty;
            }
        }

        public string Game32BitFileName
        {
            get
            {
                if (!string.IsNullOrEmpty(ExeFileName))
                {
                    return Path.GetFileName(ExeFileName);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The executable that matters for this machine: the 64-bit name only when the game
        /// supports a 64-bit client.
        /// </summary>
        public string FileName
        {
            get
            {
                if (!IsSupport64BitGameClient)
                {
                    return Game32BitFileName;
                }

                return Game64BitFileName;
            }
        }

        /// <summary>
        /// GetProcessesByName takes names without extension, hence the ".exe" removal
        /// (case-sensitive, every occurrence). The second query is skipped when both names match
        /// ignoring case, so the same processes are not listed twice.
        /// </summary>
        public IEnumerable<Process> GetGameProcesses()
        {
            var processes = Process.GetProcessesByName(Game32BitFileName.Replace(".exe", ""));

            if (IsSupport64BitGameClient && string.Compare(Game32BitFileName, Game64BitFileName, StringComparison.OrdinalIgnoreCase) != 0)
            {
                return processes.Union(Process.GetProcessesByName(Game64BitFileName.Replace(".exe", "")));
            }

            return processes;
        }

        /// <summary>
        /// Returns the earliest-started matching process id. When nothing matches or an error
        /// occurs, it returns ProcessId instead, which is zero unless a caller stored one.
        /// </summary>
        public int GetProcessId()
        {
            try
            {
                // 이미 프로세스 ID를 획득했다면, 그대로 반환
                if (ProcessId > 0)
                {
                    return ProcessId;
                }

                // No executable name to search for, so the fallback value is returned.
                if (string.IsNullOrEmpty(FileName))
                {
                    return ProcessId;
                }                

                // Each candidate costs one WMI query. A process whose path cannot be read gives a
                // null directory and is dropped. Both sides are normalized before the
                // case-insensitive prefix test, so trailing slashes and case do not matter.
                var processes = from p in GetGameProcesses()
                                let directory = Path.GetDirectoryName(GetProcessInformation(p, ExecutablePath))
                                where !string.IsNullOrEmpty(directory) && NormalizePath(directory).StartsWith(NormalizePath(InstallPath), StringComparison.OrdinalIgnoreCase) // 대소문자 구분이 없는 설치위치가 같은 프로세스
                                orderby p.StartTime
                                select p;

                // The query is deferred, so First runs the process and WMI lookups again after
                // Any.
                return processes.Any() ? processes.First().Id : ProcessId;
            }
            catch (Exception ex)
            {
                // Any failure in enumeration, WMI or path handling ends up here and yields the
                // fallback id.
                Logger.Instance.Error(ex);
                return ProcessId;
            }
        }

        /// <summary>
        /// Runs a WMI query on Win32_Process for this process id and returns the named column as
        /// text. It returns null when the process has already exited or the column is empty.
        /// </summary>
        private string GetProcessInformation(Process process, string option)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + option + " FROM Win32_Process WHERE ProcessId = " + process.Id))
            {
                using (var result = searcher.Get())
                {
                    var retVal = result.Cast<ManagementBaseObject>().SingleOrDefault();
                    return retVal?[option]?.ToString();
                }
            }
        }

        /// <summary>
        /// Not cached: each read performs the full process lookup unless ProcessId is already
        /// positive.
        /// </summary>
        public bool IsProcessExecuted
        {
            get
            {
                return GetProcessId() != 0;
            }
        }

        /// <summary>
        /// Serves as both the selected WMI column and the key read back from the result, so the two
        /// must match.
        /// </summary>
        private readonly string ExecutablePath = "ExecutablePath";

        /// <summary>
        /// Resolves through Uri.LocalPath and GetFullPath, trims trailing separators and
        /// upper-cases. For example, "C:\Games\App\" becomes "C:\GAMES\APP". A relative path makes
        /// the Uri constructor throw.
        /// </summary>
        private static string NormalizePath(string path)
        {
            return Path.GetFullPath(new Uri(path).LocalPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).ToUpperInvariant();
        }

        //게임 퍼블리싱 가능 지역(대륙)
        public IList<PublishContinent> PublishContinents { get; set; }
        
        //게임 계정 생성 URI
        public string CreateAccountUri { get; set; }
    }
}

/*
 * Collects the per-game settings the launcher works with: update, install, gateway, download and
 * region data, mostly as plain properties with no change notification. The constructor fixes the
 * defaults, including empty region and language lists and two maps pre-seeded with five
 * GameInfoKind keys. AppId and SelectedGameRegion are the observable pair. Choosing a region can
 * override the stored AppId, so the region setter also raises a change for AppId. AddLanguage
 * guards SupportedLanguages against duplicate codes.
 */
using Fenberia.Data.AppLanguages;
using Fenberia.Data.Enums;
using Fenberia.Data.Models.Games.Game;
using Fenberia.Data.Models.Update;
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
// ReSharper disable InconsistentNaming

namespace Fenberia.Data
{
    public class GameInfo: ObservableObject
    {
        public GameInfo()
        {
            // Defaults set here: service enabled, web update off, 32-bit client supported and
            // 64-bit not, with the 64-bit path preset anyway. Members not set here, such as
            // DeleteInfos, InstallFiles, GameServerInfoEx and ServiceRegion, stay null until
            // assigned.
            ServiceEnable = true;
            WebUpdating = false;
            LicenseVersion = -100;
            CliGatePort = 0;
            CliGateProgramId = 0;
            IsGatheringPcInfo = false;
            GatheringVersion = 0;
            IsNoDiffNoCompress = false;
            HotFixVersion = 0;
            IsSupport64BitGameClient = false;
            IsSupport32BitGameClient = true;
            Game64BitClientPath = GAME_64BIT_DEFAULT_PATH;

            // These four are created up front so they are non-null on a new instance; GameRegions
            // must stay non-null anyway because its setter throws on null.
            TestInfo = new TestInfo();
            GameServerInfo = new GameServerInfo();
            VersionInfoForward = new VersionInfoForward();
            GameRegions = new List<GameRegion>();

            SupportedLanguages = new List<AppLanguage>();
            // Both maps start with the same five keys mapped to null, so indexing by these kinds
            // never throws KeyNotFoundException, but the list read back is null until one is
            // stored; other GameInfoKind values are absent.
            MapInfo = new Dictionary<GameInfoKind, List<KeyValuePair<string, string>>>()
            {
                { GameInfoKind.INFO_POST_PAGE_URL, null },
                { GameInfoKind.INFO_LANG_ARGUMENT, null },
                { GameInfoKind.INFO_LANG_PAK, null },
                { GameInfoKind.INFO_MAIL_TEMPLATE, null },
                { GameInfoKind.INFO_LEVEL_UPDATE, null }
            };
            MapAttribute = new Dictionary<GameInfoKind, List<KeyValuePair<string, string>>>()
            {
                { GameInfoKind.INFO_POST_PAGE_URL, null },
                { GameInfoKind.INFO_LANG_ARGUMENT, null },
                { GameInfoKind.INFO_LANG_PAK, null },
                { GameInfoKind.INFO_MAIL_TEMPLATE, null },
                { GameInfoKind.INFO_LEVEL_UPDATE, null }
            };
        }

        private const string GAME_64BIT_DEFAULT_PATH = @"bin64\Client.exe";

        private string _AppId;

        /// <summary>
        /// The selected region wins when it carries a non-empty GameAppId: with _AppId "100" and a
        /// region whose GameAppId is "200", AppId reads "200"; with no region or an empty GameAppId
        /// it reads "100". Setting AppId only changes the stored fallback, so the new value is not
        /// visible while such a region is selected.
        /// </summary>
        public string AppId
        {
            get
            {
                if (SelectedGameRegion != null && !string.IsNullOrEmpty(SelectedGameRegion.GameAppId))
                    return SelectedGameRegion.GameAppId;

                return _AppId;
            }
            // MvvmLight's Set stores the value and raises PropertyChanged only when it differs
            // from the current one.
            set => Set(() => AppId, ref _AppId, value);
        }

        public string Title { get; set; }
        public string ResourceId { get; set; }
        public string DownloadFolder { get; set; }
        public string GameId { get; set; }
        public string UpdateServerAddress { get; set; }
        public string GameName { get; set; }
        public UpdateMethod UpdateMethod { get; set; }
        public string ExeFileName { get; set; }
        public string ExeArgument { get; set; }
        public string UpdateServerAddress2 { get; set; }
        public int AutoUpdateFlag { get; set; }
        public int AutoExeFlag { get; set; }
        public int AutoSeparateUpdateFlag { get; set; }
        public int AutoInstallFlag { get; set; }
        public int AutoExitFlag { get; set; }
        public int HideFlag { get; set; }
        public string ConvertGameId { get; set; }
        public string ConvertSetupUrl { get; set; }

        public bool IsRedirect { get; set; }
        public bool IsGatheringPcInfo { get; set; }
        public int GatheringVersion { get; set; }

        public bool IsSupport64BitGameClient { get; set; }
        public bool IsSupport32BitGameClient { get; set; }
        public string Game64BitClientPath { get; set; }

        public bool IsNoDiffNoCompress { get; set; }
        public string GameLanguageArgument { get; set; }
        public string GameLanguagePackage { get; set; }
        public string GameLevelUpdate { get; set; }

        public ExeEnableFlags ExeEnableFlag { get; set; }

        public string SkinName { get; set; }
        public string PostPageUrl { get; set; }
        public string FullDownloadUrl { get; set; }
        public long FullDownloadSize { get; set; }
        public string FullDownloadVersion { get; set; }
        public int FullDownloadType { get; set; }

        public int GlobalVersion { get; set; }

        public int P2PEnableFlag { get; set; }
        public int P2PPeerCount { get; set; }
        public int DownloadIndex { get; set; }

        public int MultiVersionUpdateMode { get; set; }

        public string FileInfoHashValue { get; set; }
        public int DirectUpdateThreshold { get; set; }
        public int SequentialUpdateThreshold { get; set; }
        public int TotalDownloadFileCount { get; set; }

        public int LicenseVersion { get; set; }
        public string CompanyName { get; set; }

        public ServiceRegion ServiceRegion { get; set; }
        public string RepositoryUrl { get; set; }
        public string TrackerUrl { get; set; }
        public string InstallPath { get; set; }
        public List<DeleteInfo> DeleteInfos { get; set; }
        public string InstallingPath { get; set; }
        public string InstallExeFile { get; set; }
        public List<string> InstallFiles { get; set; }

        public string CliGateHost { get; set; }

        public ushort CliGatePort { get; set; }
        public ushort CliGateProgramId { get; set; }
        public string SteamAppId { get; set; }

        public string ApiGateHost { get; set; }
        public ushort ApiGatePort { get; set; }
        public ushort ApiGateProgramId { get; set; }

        public GameServerInfo GameServerInfo { get; set; }
        public GameServerInfo GameServerInfoEx { get; set; }
        public TestInfo TestInfo { get; set; }
        public bool ServiceEnable { get; set; }

        public bool WebUpdating { get; set; }
        public string InstallArgs { get; set; }

        public int HotFixVersion { get; set; }

        public Dictionary<GameInfoKind, List<KeyValuePair<string, string>>> MapAttribute { get; set; }
        public Dictionary<GameInfoKind, List<KeyValuePair<string, string>>> MapInfo { get; set; }

        public bool CheckBeforeRun { get; set; }

        public VersionInfoForward VersionInfoForward { get; set; }
        public int ForceGV { get; set; }

        /// <summary>
        /// Get-only, so the list created in the constructor is the one instance for the object's
        /// lifetime; AddLanguage is the path that rejects duplicate codes.
        /// </summary>
        public List<AppLanguage> SupportedLanguages { get; }

        private GameRegion _SelectedGameRegion;

        public GameRegion SelectedGameRegion
        {
            get => _SelectedGameRegion;
            // Set returns true only on an actual change, so AppId is re-announced only then and
            // bound views stay in step with the region.
            set
            {
                // The region's own GameAppId may change AppId.
                if (Set(() => SelectedGameRegion, ref _SelectedGameRegion , value))
                    RaisePropertyChanged(() => AppId);
            }
        }

        private List<GameRegion> _GameRegions;
        public List<GameRegion> GameRegions
        {
            get => _GameRegions;
            // Null is refused with NullReferenceException, so the property never reads as null.
            set => _GameRegions = value ?? throw new NullReferenceException("GameRegions");
        }

        /// <summary>
        /// A second language whose Code equals one already in the list is rejected with
        /// ArgumentException and the list is left unchanged.
        /// </summary>
        public void AddLanguage(AppLanguage appLanguage)
        {
            if (SupportedLanguages.FirstOrDefault(x => x.Code == appLanguage.Code) == null)
            {
                SupportedLanguages.Add(appLanguage);
            }
            else
            {
                throw new ArgumentException("appLanguage");
            }
        }
    }
}

using System.Collections.Generic;
using System.Threading.Tasks;
using Fenberia.Data.AppLanguages;

namespace Fenberia.Data
{
    /// <summary>
    /// Drives the install, update, file check and standby work of one game, and reports its
    /// progress through events.
    /// </summary>
    public interface IGameUpdater
    {
        Game Game { get; set; }

        ///////////////////////////////////////////////////////////////////////
        //// Update staus
        UpdaterStatus Status { get; }
        /// <summary>
        /// GameWork.IsRunning reads SubStatus together with Status.
        /// </summary>
        UpdaterSubStatus SubStatus { get; }
        /// <summary>
        /// PreStatus and PreSubStatus hold the previous state.
        /// </summary>
        UpdaterStatus PreStatus { get; }
        UpdaterSubStatus PreSubStatus { get; }
        float Progress { get; }
        float DownloadSpeed { get; }
        double FileSizeBeforeInstallation { get; set; }
        double CurrentDownloadSize { get; }
        double DownloadTotalSize { get; }
        string DownloadPath { get; set; }
        string InstallPath { get; set; }
        string InstallingPath { get; set; }
        AppLanguage AppLanguage { get; set; }
        string CurrentVersion { get; set; }
        bool IsDeleteFilesAfterInstallation { get; set; }
        IList<string> FullDownloadUrlList { get; set; }
        bool IsAutoUpdate { get; set; }
        bool IsInstallerRunning { get; }
        string ServiceNetwork { get; set; }
        string SelfUpdate { get; set; }

        ///////////////////////////////////////////////////////////////////////
        //// Update info

        /// <summary>
        /// 학원APP - 레벨이 게임 전체 레벨
        /// </summary>
        int TotalLevel { get; }

        /// <summary>
        /// 학원APP - 레벨이 올려야 하는가?
        /// </summary>
        bool IsLevelUpdatePossibleGameStatus { get; }

        /// <summary>
        /// 학원APP - 인디케이터를 위한 변수
        /// </summary>
        bool ShowProgressIndicator { get; }

        /// <summary>
        /// 학원APP - 인디케이터 진행 상황
        /// </summary>
        double ProgressIndicatorPosition { get; }

        /// <summary>
        /// Reports whether the game is installed at InstallPath.
        /// </summary>
        bool CheckInstalled();
        Task<Models.Games.GameUpdateStatus> CheckUpdateAsync();
        /// <summary>
        /// Steps SubStatus forward to the next sub-status.
        /// </summary>
        void MoveNextSubStatus();
        void ResetStatus();
        void CheckGame();
        Task InstallGameAsync();
        Task UpdateGameAsync();
        Task CheckInstallerSize();
        Task PauseCurrentActionAsync();
        Task ResumeCurrentActionAsync();
        Task CancelCurrentActionAsync();
        /// <summary>
        /// Raised when the status changes.
        /// </summary>
        event System.EventHandler<StatusChangedArgs> StatusChanged;

        event System.EventHandler<CommonEventArgs> CommonEvent;
        event System.EventHandler<Models.ErrorData> ErrorDataEvent;
        event System.EventHandler<UpdaterProgressArgs> ProgressChanged;
        event System.EventHandler<Game> GameInstallCompleted;
        event System.EventHandler<long> GameInstallerSizeChecked;
        Task FileCheckGameAsync();

        /// <summary>
        ///     CysaNo에서 로그인 상태일때 Standby Task를 수행한다.
        /// </summary>
        /// <returns></returns>
        Task StandbyGameAsync();

        /// <summary>
        ///     지정한 상태의 Game Work Task를 수행한다.
        /// </summary>
        /// <param name="todoStatus"></param>
        /// <returns></returns>
        Task RunGameWorkAsync(UpdaterStatus todoStatus);

        /// <summary>
        ///     Game Start 또는 Restart를 시킬수 있는 상태를 판단한다.
        /// </summary>
        bool CanStartGame { get; }

        /// <summary>
        /// 게임 설치 진행 스탭을 준비하는 중인지 판단합니다.
        /// StartPrepations, Complete 상태 혹은 ProgressPercent가 50% 이하인 상태가 준비중인 상태입니다.
        /// </summary>
        bool IsPreparingWork { get; }
        /// <summary>
        /// Matches the LauncherID start argument.
        /// </summary>
        string LauncherId { get; set; }


        /// <summary>
        ///     Server apps.txt를 통해서 서비스 언어를 확인하고, 사용자가 지정한 라우처 언어와
        ///     서비스 언어가 다른경우 Setup 파일을 Execute 시킨다.
        /// </summary>
        bool NeedsLanguagePackageUpdateAsync();

        /// <summary>
        /// Id of the activity currently running.
        /// </summary>
        string CurrentActivityId { get; }

        /// <summary>
        /// Stop을 이용하여 정상적으로 종료된 경우 바로가기 생성은 하지 않는다.
        /// 설치/업데이트 중 문제가 생기는 경우 바로가기 생성을 취소 시킬수 있도록 한다.
        /// 정상 종료 후 다시 바로가기 생성을 활성화 시킨다.
        /// </summary>       
        bool ShouldCreateShortcut { get; set; }
    }
}

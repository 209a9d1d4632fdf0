using Fenberia.Data.Models.Games;

namespace Fenberia.Data
{
    /// <summary>
    /// NCUpdater 의 상태를 나타낸다.
    /// </summary>
    public enum UpdaterStatus
    {
        /// <summary>
        /// Main updater state. GameWork treats None and Stable as idle.
        /// </summary>
        None,
        Install,
        Update,
        Recover,
        FileCheck,
        Standby,
        Stable
    }

    /// <summary>
    /// NCUpdater 의 상세 상태를 나타낸다.
    /// </summary>
    public enum UpdaterSubStatus
    {
        /// <summary>
        /// Finer step within the status. Adding a member requires updating the switch in
        /// GameWork.IsRunning.
        /// </summary>
        None,
        StartPreparations,
        Preparing,
        EndPreparations,
        StartDownload,
        Downloading,
        PauseDownload,
        EndDownload,
        CancelDownload,
        Working,
        RecoverChecking,
        PauseWorking,
        Complete,
        Cancel,
        Fail
    }
}

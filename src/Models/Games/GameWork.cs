/*
 * Observable wrapper around one IGameUpdater. IsRunning is recomputed from the updater's Status
 * and SubStatus on every read. IsStandby is stored and changes only when UpdateStandByStatus
 * copies it from the updater. Dispose drops the updater, after which GameId is null and IsRunning
 * is false.
 */
using System;
using GalaSoft.MvvmLight;

namespace Fenberia.Data.Models.Games
{
    public class GameWork : ObservableObject, IDisposable
    {
        /// <summary>
        /// Null when no updater is set; the updater's Game must be non-null or this read throws.
        /// </summary>
        public string GameId => GameUpdater?.Game.GameId;

        public IGameUpdater GameUpdater { get; set; }

        public System.Collections.Generic.IEnumerable<UpdaterStatus> GameWorkStatuses { get; set; }

        public UpdaterStatus CurrentGameWorkStatus
        {
            get { return _CurrentWorkStatus; }
            // Set raises PropertyChanged only when the new value differs from the stored one.
            set { Set(nameof(CurrentGameWorkStatus), ref _CurrentWorkStatus, value); }
        }

        public bool IsRunning
        {
            get
            {
                if (GameUpdater == null)
                    return false;

                if(GameUpdater.Status == UpdaterStatus.None || GameUpdater.Status == UpdaterStatus.Stable)
                    return false;

                // Every UpdaterSubStatus member is listed, so the default throw is reached only
                // for out-of-range values. Paused, cancelled, finished and failed states read as
                // not running. Example: Status Update with Downloading gives true, with
                // PauseDownload false.
                switch (GameUpdater.SubStatus)
                {
                    case UpdaterSubStatus.None:
                    case UpdaterSubStatus.PauseDownload:
                    case UpdaterSubStatus.CancelDownload:
                    case UpdaterSubStatus.PauseWorking:
                    case UpdaterSubStatus.Complete:
                    case UpdaterSubStatus.Cancel:
                    case UpdaterSubStatus.Fail:
                        return false;

                    case UpdaterSubStatus.StartPreparations:
                    case UpdaterSubStatus.Preparing:
                    case UpdaterSubStatus.EndPreparations:
                    case UpdaterSubStatus.StartDownload:
                    case UpdaterSubStatus.Downloading:
                    case UpdaterSubStatus.EndDownload:
                    case UpdaterSubStatus.Working:
                    case UpdaterSubStatus.RecoverChecking:
                        return true;

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public bool IsStandby
        {
            get { return _IsStandby; }
            set { Set(nameof(IsStandby), ref _IsStandby, value); }
        }

        public void Dispose()
        {
            GameUpdater = null;
        }

        /// <summary>
        /// 대기 상태인지 체크하는 메서드
        /// </summary>
        public void UpdateStandByStatus()
        {
            // Requires a non-null GameUpdater, so it must not be called after Dispose.
            IsStandby = GameUpdater.Status == UpdaterStatus.Standby;
        }

        private UpdaterStatus _CurrentWorkStatus;
        private bool _IsStandby;

    }
}

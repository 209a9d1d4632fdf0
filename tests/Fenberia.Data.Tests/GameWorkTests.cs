/*
 * Checks how GameWork reports on the IGameUpdater it wraps. GameId comes from the updater's game,
 * and IsRunning from the status and sub-status. IsStandby changes only after UpdateStandByStatus
 * reads the status.
 */
using Fenberia.Data;
using Fenberia.Data.Models.Games;
using Moq;
using Xunit;

namespace Fenberia.Data.Tests
{
    public class GameWorkTests
    {
        /// <summary>
        /// Builds the updater with Moq, fixing Status, SubStatus and a Game whose id is "orion".
        /// </summary>
        private static GameWork WorkOf(UpdaterStatus status, UpdaterSubStatus subStatus = UpdaterSubStatus.None)
        {
            return new GameWork
            {
                GameUpdater = Mock.Of<IGameUpdater>(u => u.Status == status && u.SubStatus == subStatus && u.Game == new Game { GameId = "orion" })
            };
        }

        [Fact]
        public void GameWork_ReportsUpdaterState()
        {
            var work = WorkOf(UpdaterStatus.Update, UpdaterSubStatus.Downloading);

            Assert.Equal("orion", work.GameId);
            Assert.True(work.IsRunning);
            // IsStandby is not computed on read; it changes only when UpdateStandByStatus runs,
            // and here the status is Update, so it stays false.
            work.UpdateStandByStatus();
            Assert.False(work.IsStandby);
        }

        [Fact]
        public void UpdateStandByStatus_SetsStandbyFromStatus()
        {
            var work = WorkOf(UpdaterStatus.Standby);

            work.UpdateStandByStatus();

            Assert.True(work.IsStandby);
        }

        [Fact]
        public void IsRunning_FalseWithoutUpdater()
        {
            // With no updater, IsRunning is false instead of throwing.
            Assert.False(new GameWork().IsRunning);
        }

        /// <summary>
        /// None of these status and sub-status pairs counts as running, whereas Update with
        /// Downloading does, as shown above.
        /// </summary>
        [Theory]
        [InlineData(UpdaterStatus.None, UpdaterSubStatus.Downloading)]
        [InlineData(UpdaterStatus.Stable, UpdaterSubStatus.Working)]
        [InlineData(UpdaterStatus.Install, UpdaterSubStatus.PauseDownload)]
        [InlineData(UpdaterStatus.Update, UpdaterSubStatus.CancelDownload)]
        [InlineData(UpdaterStatus.Recover, UpdaterSubStatus.Complete)]
        [InlineData(UpdaterStatus.FileCheck, UpdaterSubStatus.Fail)]
        public void IsRunning_FalseWhenIdlePausedOrFinished(UpdaterStatus status, UpdaterSubStatus subStatus)
        {
            Assert.False(WorkOf(status, subStatus).IsRunning);
        }
    }
}

/*
 * Tests the state logic of Game, GameInfo and GameGroup: the derived values (group id, file name,
 * app id), how TakeOver carries runtime state from an old Game to a newly loaded one, the guards
 * on languages and regions, change notifications, and the AddOrUpdate list extension. Moq supplies
 * an IGameUpdater that is checked only for identity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Fenberia.Data;
using Fenberia.Data.AppLanguages;
using Fenberia.Data.Models.NPData;
using Moq;
using Xunit;

namespace Fenberia.Data.Tests
{
    public class GameStateTests
    {
        [Theory]
        [InlineData("abc_test_2", "abc")]
        [InlineData("_abc", "abc")]
        [InlineData(null, "")]
        public void GameGroupId_IsTextBeforeTheFirstUnderscore(string gameId, string expected)
        {
            // "_abc" gives "abc", so a leading underscore is skipped instead of yielding an empty
            // id. A null GameId gives "", not null.
            Assert.Equal(expected, new Game { GameId = gameId }.GameGroupId);
        }

        [Fact]
        public void FileName_Is32BitNameUnless64BitIsSupported()
        {
            // Only the last path segment of the chosen path is kept: "bin/Orion.exe" becomes
            // "Orion.exe".
            var game = new Game { ExeFileName = "bin/Orion.exe", Game64BitClientPath = "bin64/Orion64.exe" };
            Assert.Equal("Orion.exe", game.FileName);

            game.IsSupport64BitGameClient = true;
            Assert.Equal("Orion64.exe", game.FileName);
        }

        [Fact]
        public void TakeOver_CopiesRuntimeStateAndRegionByCode()
        {
            var updater = Mock.Of<IGameUpdater>();
            var old = new Game { PresenceId = "p1", GameUpdater = updater, SelectedLanguage = AppLanguages.AppLanguages.German };
            // The old region is a different instance from europe that shares its Code. The
            // Assert.Same below shows that TakeOver picks the matching region from the new list by
            // code and does not keep the old object.
            old.SelectedGameRegion = new GameRegion { Code = GameRegionCode.Europe };
            var europe = new GameRegion { Code = GameRegionCode.Europe };
            var game = new Game { GameRegions = new List<GameRegion> { new GameRegion { Code = GameRegionCode.NorthAmerica }, europe } };

            game.TakeOver(old);

            Assert.Equal("p1", game.PresenceId);
            Assert.Same(updater, game.GameUpdater);
            // The language object is passed on as the same instance.
            Assert.Same(old.SelectedLanguage, game.SelectedLanguage);
            Assert.Same(europe, game.SelectedGameRegion);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TakeOver_WithoutMatchingRegion_SelectsTheFirst(bool oldHasRegion)
        {
            var old = new Game();
            // Both cases end up falling back to GameRegions[0]: either the old game has no region,
            // or it has Korea, which the new list lacks.
            if (oldHasRegion)
                old.SelectedGameRegion = new GameRegion { Code = GameRegionCode.Korea };
            var first = new GameRegion { Code = GameRegionCode.NorthAmerica };
            var game = new Game { GameRegions = new List<GameRegion> { first, new GameRegion { Code = GameRegionCode.Europe } } };

            game.TakeOver(old);

            Assert.Same(first, game.SelectedGameRegion);
        }

        [Fact]
        public void AppId_SelectedRegionsOwnAppIdWins()
        {
            var game = new GameInfo { AppId = "base" };
            // An empty GameAppId counts as unset, so the game's own AppId shows through.
            game.SelectedGameRegion = new GameRegion { GameAppId = "" };
            Assert.Equal("base", game.AppId);

            game.SelectedGameRegion = new GameRegion { GameAppId = "regional" };
            Assert.Equal("regional", game.AppId);
        }

        [Fact]
        public void AddLanguage_RepeatedCode_Throws()
        {
            var game = new GameInfo();
            game.AddLanguage(AppLanguages.AppLanguages.Korean);

            Assert.Throws<ArgumentException>(() => game.AddLanguage(AppLanguages.AppLanguages.Korean));
            // The rejected duplicate is not added, so one entry remains.
            Assert.Single(game.SupportedLanguages);
        }

        [Fact]
        public void GameRegions_Null_Throws()
        {
            // Assigning null fails inside the setter with NullReferenceException, not
            // ArgumentNullException.
            Assert.Throws<NullReferenceException>(() => new GameInfo().GameRegions = null);
        }

        [Fact]
        public void SelectedGameRegion_RaisesPropertyChanged()
        {
            var game = new GameInfo();
            var changed = new List<string>();
            ((INotifyPropertyChanged)game).PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            game.SelectedGameRegion = new GameRegion();

            // Two notifications arrive, in this order. AppId is included because it depends on the
            // selected region, as the AppId test above shows.
            Assert.Equal(new[] { nameof(GameInfo.SelectedGameRegion), nameof(GameInfo.AppId) }, changed);
        }

        [Fact]
        public void AddOrUpdate_ReplacesInPlaceAppendsNewAndIgnoresNull()
        {
            var games = new List<Game> { new Game { GameId = "a" }, new Game { GameId = "b" } };
            var newA = new Game { GameId = "a" };
            var c = new Game { GameId = "c" };

            // Games are matched by GameId: newA replaces the old "a" at index 0, keeping its
            // position, "c" is appended at the end, and null is ignored without throwing.
            games.AddOrUpdate(newA);
            games.AddOrUpdate(c);
            games.AddOrUpdate(null);

            Assert.Equal(3, games.Count);
            Assert.Same(newA, games[0]);
            Assert.Same(c, games[2]);
        }

        [Fact]
        public void GameGroup_SelectedGameNull_Throws()
        {
            Assert.Throws<ArgumentNullException>(() => new GameGroup().SelectedGame = null);
        }

        [Fact]
        public void GameGroup_NewServerName()
        {
            var live = new Game { GameServerName = "Live" };
            var fresh = new Game { GameServerName = "Fresh" };
            // Only fresh gets a test-mode state. NewServerName stays empty until HasNewServer is
            // set, and then names that game.
            fresh.TestInfo.SetTestModeState("LIVE", "start", "New");
            var group = new GameGroup { Games = new List<Game> { live, fresh } };

            Assert.Equal(string.Empty, group.NewServerName);

            group.HasNewServer = true;
            Assert.Equal("Fresh", group.NewServerName);
        }
    }
}

/*
 * Exercises GameCatalog, which parses catalog XML text into Game objects and into a launcher
 * description. The two inline catalogs play different roles: Catalog holds three games, from fully
 * set to bare, and LauncherCatalog holds a single Launcher element. Each test parses with a fresh
 * GameCatalog and checks the game order, the copied values, the defaults for missing or unreadable
 * values, the lookups by id, and the launcher languages, which depend on the region.
 */
using System.Linq;
using Fenberia.Data;
using Fenberia.Data.Enums;
using Xunit;

namespace Fenberia.Data.Tests
{
    public class GameCatalogTests
    {
        /// <summary>
        /// Orion sets every attribute. Vesper has unreadable values: rating 'abc', lower-case
        /// 'subscription', capital 'True', and ServerType RC with no PackingType. Lyra has only a
        /// title and an id.
        /// </summary>
        private const string Catalog = @"<Games>
  <Game Title='Orion' GameID='orion' GameRatingAge='12' AllowMultiClient='1' AllowOverlayAgent='true' NetworkScope='Private'>
    <Menu><MenuItem Id='m1' Title='Home' Uri='https://home.test' External_Browser='true' Tag='t' /></Menu>
    <BusinessModel><BusinessModelKind>PayToPlay</BusinessModelKind><AppGroupCode>g1</AppGroupCode></BusinessModel>
    <L1UpdaterInfo ServerType='LIVE_KOREA' PackingType='REMASTER_PACKING' />
    <TestServerGames><TestGame Title='Orion Test' GameID='orion_test' /></TestServerGames>
  </Game>
  <Game Title='Vesper' GameID='vesper' GameRatingAge='abc' AllowOverlayAgent='True'>
    <BusinessModel><BusinessModelKind>subscription</BusinessModelKind></BusinessModel>
    <L1UpdaterInfo ServerType='RC' />
  </Game>
  <Game Title='Lyra' GameID='lyra' />
</Games>";

        /// <summary>
        /// Present has a Uri but no WindowTitle and the other Profile children are empty, which
        /// exercises the default window titles. The two ThirdParty entries share the provider
        /// BuffToon, which exercises duplicate providers.
        /// </summary>
        private const string LauncherCatalog = @"<Games>
  <Launcher Title='Fenberia' GameID='launcher' AppId='app' HelpUri='https://help.test' PlayncUri='https://portal.test'>
    <Login CreateAccountUri='https://create.test' CantLoginUri='https://cant.test' />
    <ExternalAuthentication Google='true' />
    <Profile>
      <Charge Uri='https://charge.test' IsExternal='true' WindowTitle='Charge' />
      <Present Uri='https://present.test' /><MyPage /><Content /><Coupon /><Security /><Center />
    </Profile>
    <MPlayerAgent QRCodeUri='https://qr.test' />
    <SecondaryAuthentication>
      <Title Uri='https://title.test' />
      <AuthInfos><AuthInfo Type='OtpGoogle'><Register Uri='https://register.test' IsExternal='true' /></AuthInfo></AuthInfos>
    </SecondaryAuthentication>
    <ThirdParties>
      <ThirdParty Provider='BuffToon'><UriRegexSet><UriRegex>first</UriRegex></UriRegexSet></ThirdParty>
      <ThirdParty Provider='BuffToon'><UriRegexSet><UriRegex>second</UriRegex></UriRegexSet></ThirdParty>
    </ThirdParties>
  </Launcher>
</Games>";

        [Fact]
        public void GetGameCatalog_ListsGamesInOrderWithTestServersUnderTheirParent()
        {
            var games = new GameCatalog().GetGameCatalog(Catalog);

            // There are three entries, not four: orion_test appears only inside its parent's
            // TestServerGames and never at the top level.
            Assert.Equal(new[] { "orion", "vesper", "lyra" }, games.Select(x => x.GameId));
            Assert.Equal("orion_test", Assert.Single(games[0].TestServerGames).GameId);
            Assert.Empty(games[1].TestServerGames);
        }

        [Fact]
        public void GetGameCatalog_WithGameId_EndsWithThatGame()
        {
            // Passing a game id stops the list after that game, so lyra, which follows vesper, is
            // left out.
            var games = new GameCatalog().GetGameCatalog(Catalog, "vesper");

            Assert.Equal(new[] { "orion", "vesper" }, games.Select(x => x.GameId));
        }

        [Fact]
        public void GetGameCatalog_CopiesGivenValues()
        {
            var orion = new GameCatalog().GetGameCatalog(Catalog)[0];

            Assert.Equal(12, orion.GameRatingAge);
            // AllowMultiClient keeps the raw attribute text "1", whereas AllowOverlayAgent turns
            // 'true' into a bool.
            Assert.Equal("1", orion.AllowMultiClient);
            Assert.True(orion.AllowOverlayAgent);
            Assert.Equal(NetworkScope.Private, orion.NetworkScope);
            Assert.Equal(BusinessModelKind.PayToPlay, orion.BusinessModel.BusinessModelKind);
            Assert.Equal("g1", orion.BusinessModel.AppGroupCode);
            // PurchaseUri is absent from the XML and reads as an empty string rather than null.
            Assert.Equal(string.Empty, orion.BusinessModel.PurchaseUri);
            Assert.Equal(L1UpdateServerNetwork.LIVE_KOREA, orion.L1UpdaterInfo.ServerType);
            Assert.Equal(L1PackingVersion.REMASTER_PACKING, orion.L1UpdaterInfo.PackingType);
            var menu = Assert.Single(orion.MenuItems);
            Assert.Equal(("m1", "Home", "https://home.test", true, "t"), (menu.Id, menu.Title, menu.Uri, menu.ExternalBrowser, menu.Tag));
        }

        [Fact]
        public void GetGameCatalog_FillsDefaultsForMissingOrUnreadableValues()
        {
            var games = new GameCatalog().GetGameCatalog(Catalog);
            var vesper = games[1];
            var lyra = games[2];

            // An unreadable rating ('abc') and a missing one both fall back to 18.
            Assert.Equal(18, vesper.GameRatingAge);
            Assert.Equal(18, lyra.GameRatingAge);
            Assert.Equal("0", lyra.AllowMultiClient);
            // Vesper's capital 'True' reads as false, even though Orion's 'true' reads as true.
            Assert.False(vesper.AllowOverlayAgent);
            Assert.Equal(NetworkScope.Public, lyra.NetworkScope);
            // Lower-case 'subscription' is not accepted as a business model and falls back to
            // FreeToPlay, the same value Lyra gets with no BusinessModel element at all.
            Assert.Equal(BusinessModelKind.FreeToPlay, vesper.BusinessModel.BusinessModelKind);
            Assert.Equal(BusinessModelKind.FreeToPlay, lyra.BusinessModel.BusinessModelKind);
            Assert.Equal((string.Empty, string.Empty), (lyra.BusinessModel.AppGroupCode, lyra.BusinessModel.PurchaseUri));
            // A missing PackingType defaults to DIVISION_PACKING. A missing L1UpdaterInfo element
            // leaves the property null rather than an empty object.
            Assert.Equal(L1PackingVersion.DIVISION_PACKING, vesper.L1UpdaterInfo.PackingType);
            Assert.Null(lyra.L1UpdaterInfo);
            Assert.Empty(lyra.MenuItems);
        }

        [Fact]
        public void GetGameCatalog_MalformedXml_GivesEmptyListWithoutThrowing()
        {
            // The truncated XML fails to parse, and the failure is swallowed: the caller gets an
            // empty list, the same as for a catalog with no games.
            Assert.Empty(new GameCatalog().GetGameCatalog("<Games><Game GameID='a'>"));
        }

        [Fact]
        public void GetGame_FindsTopLevelThenTestServerGames()
        {
            var catalog = new GameCatalog();

            // An id found at the top level, an id found only among the test-server games, and an
            // unknown id are all covered; the unknown id gives null rather than throwing.
            Assert.Equal("Vesper", catalog.GetGame("vesper", Catalog).Title);
            Assert.Equal("Orion Test", catalog.GetGame("orion_test", Catalog).Title);
            Assert.Null(catalog.GetGame("unknown", Catalog));
        }

        [Fact]
        public void GetLauncher_ReadsLauncherSettings()
        {
            var launcher = new GameCatalog().GetLauncher(LauncherCatalog, ServiceRegions.NCW);

            Assert.Equal("Fenberia", launcher.Title);
            Assert.Equal("launcher", launcher.GameId);
            Assert.Equal("app", launcher.AppId);
            Assert.Equal("https://help.test", launcher.HelpUri);
            // The PlayncUri attribute is exposed through WelvelioUri.
            Assert.Equal("https://portal.test", launcher.WelvelioUri);
            Assert.Equal("https://cant.test", launcher.Login.CantLoginUri);
            Assert.True(launcher.ExternalAuthentication.Google);
            // Apple is absent from ExternalAuthentication and reads as false.
            Assert.False(launcher.ExternalAuthentication.Apple);
            Assert.Equal("https://qr.test", launcher.MPlayerAgent.QRCodeUri);
            // The XML lists no languages; they follow the service region passed in. NCW gives
            // these five codes, while NCS in a later test starts with "ko".
            Assert.Equal(new[] { "en-US", "en-GB", "de", "fr", "pt-BR" }, launcher.SupportedLanguages.Select(x => x.Code));
        }

        [Fact]
        public void GetLauncher_ProfileLinksGetDefaultWindowTitles()
        {
            var profile = new GameCatalog().GetLauncher(LauncherCatalog, ServiceRegions.NCW).Profile;

            Assert.Equal(("https://charge.test", true, "Charge"), (profile.Charge.Uri, profile.Charge.IsExternal, profile.Charge.WindowTitle));
            // Present had no WindowTitle and gets "ProfilePresent". The exact strings below
            // matter: MyPage's default title is "ProfileMypage", with a lower-case p.
            Assert.Equal(("https://present.test", "ProfilePresent"), (profile.Present.Uri, profile.Present.WindowTitle));
            Assert.Equal(new[] { "ProfileMypage", "ProfileContent", "ProfileCoupon", "ProfileSecurity", "ProfileCenter" },
                new[] { profile.MyPage, profile.Content, profile.Coupon, profile.Security, profile.Center }.Select(x => x.WindowTitle));
        }

        [Fact]
        public void GetLauncher_SecondaryAuthAndThirdParties()
        {
            var launcher = new GameCatalog().GetLauncher(LauncherCatalog, ServiceRegions.NCS);

            Assert.Equal("https://title.test", launcher.SecondaryAuth.Title.Uri);
            var authInfo = Assert.Single(launcher.SecondaryAuth.AuthInfos);
            Assert.Equal(SecondaryAuthType.OtpGoogle, authInfo.Type);
            Assert.Equal(("https://register.test", true), (authInfo.Register.Uri, authInfo.Register.IsExternal));
            // Unregister, Guide and BackupAuth are missing from the XML but still come back as
            // objects whose Uri is null, so reading .Uri on them does not throw.
            Assert.All(new[] { authInfo.Unregister, authInfo.Guide, authInfo.BackupAuth }, x => Assert.Null(x.Uri));
            // The two BuffToon entries collapse into one provider that keeps only the first
            // entry's regex list; the second list is not merged in.
            var provider = Assert.Single(launcher.ThirdPartyServiceProviders);
            Assert.Equal(ThirdPartyServiceProviders.BuffToon, provider.Name);
            Assert.Equal(new[] { "first" }, provider.UriRegexList);
            Assert.Equal("ko", launcher.SupportedLanguages[0].Code);
        }

        [Fact]
        public void GetLauncher_WithoutMPlayerAgent_GivesNull()
        {
            var xml = LauncherCatalog.Replace("<MPlayerAgent QRCodeUri='https://qr.test' />", string.Empty);

            // Removing only the MPlayerAgent element makes GetLauncher return null for the whole
            // launcher, not just for that property.
            Assert.Null(new GameCatalog().GetLauncher(xml, ServiceRegions.NCW));
        }
    }
}

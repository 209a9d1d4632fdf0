/*
 * Checks that GameServerInfo returns null until it is set, and afterwards renders the argument,
 * address and port as "argument address:port".
 */
using Fenberia.Data;
using Xunit;

namespace Fenberia.Data.Tests
{
    public class GameServerInfoTests
    {
        [Fact]
        public void GetGameServerInfo_GivesBackWhatWasSet()
        {
            var info = new GameServerInfo();
            Assert.Null(info.GetGameServerInfo());

            info.SetGameServerInfo("-server", "10.20.30.40", "7001");

            Assert.Equal("-server 10.20.30.40:7001", info.GetGameServerInfo());
        }
    }
}

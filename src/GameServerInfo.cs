namespace Fenberia.Data
{
    /// <summary>
    /// Holds the server parameters given through SetGameServerInfo. GetGameServerInfo does not read
    /// them and always returns null.
    /// </summary>
    public class GameServerInfo
    {
        private string _ParamName;
        private string _GameServerIp;
        private string _GameServerPort;

        public void SetGameServerInfo(string paramName, string gameServerIp, string gameServerPort)
        {
            this._ParamName = paramName;
            this._GameServerIp = gameServerIp;
            this._GameServerPort = gameServerPort;
        }

        /// <summary>
        /// This always returns null, whatever SetGameServerInfo stored.
        /// </summary>
        public string GetGameServerInfo() => null;
    }
}

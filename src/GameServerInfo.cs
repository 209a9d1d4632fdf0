namespace Fenberia.Data
{
    /// <summary>
    /// Holds the server parameters given through SetGameServerInfo. GetGameServerInfo gives them back
    /// as one start argument.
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
        /// "{paramName} {ip}:{port}", e.g. "-server 10.20.30.40:7001"; null while no server IP is stored.
        /// </summary>
        public string GetGameServerInfo() => _GameServerIp == null ? null : $"{_ParamName} {_GameServerIp}:{_GameServerPort}";
    }
}

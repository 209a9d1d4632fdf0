/*
 * Bindable group of Game entries with a main, selected and mini-progress game, plus a new-server
 * flag and tooltip state. Every property except LatestSelectedGameId goes through MvvmLight Set so
 * bound views get change notifications.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using Fenberia.Data.Extensions;

namespace Fenberia.Data
{
    public class GameGroup : ObservableObject
    {
        private IList<Game> _Games = null;
        private Game _MainGame = null;
        private Game _MiniProgressGame = null;
        private Game _SelectedGame = null;
        private bool _hasNewServer = false;
        private bool _isOpenToolTip = false;

        public IList<Game> Games
        {
            get { return _Games; }
            set { Set(() => Games, ref _Games, value); }
        }

        public Game MainGame
        {
            get { return _MainGame; }
            set { Set(() => MainGame, ref _MainGame, value); }
        }

        /// <summary>
        /// Null is rejected with ArgumentNullException, so once set the selection can change but
        /// never be cleared; it starts out null.
        /// </summary>
        public Game SelectedGame
        {
            get { return _SelectedGame; }
            set 
            {
                if(value == null )
                {
                    throw new System.ArgumentNullException();
                }
                Set(() => SelectedGame, ref _SelectedGame, value);
            }
        }

        public Game MiniProgressGame
        {
            get { return _MiniProgressGame; }
            set { Set(() => MiniProgressGame, ref _MiniProgressGame, value); }
        }

        private string _latestSelectedGameId;

        /// <summary>
        /// Plain field with no change notification.
        /// </summary>
        public string LatestSelectedGameId
        {
            get { return _latestSelectedGameId; }
            set { _latestSelectedGameId = value; }
        }

        /// <summary>
        /// Empty while HasNewServer is false. Otherwise it names the first game whose TestInfo
        /// reports a new server, or null if none does. No notification is raised for this property
        /// when HasNewServer changes.
        /// </summary>
        public string NewServerName
        {
            get
            {
                if(!HasNewServer)
                {
                    return string.Empty;
                }
                return this.Games.FirstOrDefault(x => x.TestInfo.HasNewServer())?.GameServerName;
            }
        }

        public bool HasNewServer
        {
            get { return _hasNewServer; }
            set { Set(() => HasNewServer, ref _hasNewServer, value); }
        }

        public bool IsOpenToolTip
        {
            get { return _isOpenToolTip; }
            set { Set(() => IsOpenToolTip, ref _isOpenToolTip, value); }
        }
    }
}

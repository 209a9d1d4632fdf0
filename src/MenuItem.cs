/*
 * A menu entry for the UI; only IsSelected raises change notification, so later edits to the other
 * properties are not pushed to bound views.
 */
using Fenberia.Data.Models.Games.Game;
using GalaSoft.MvvmLight;

namespace Fenberia.Data
{
    public class MenuItem : ObservableObject, IMenuItem
    {
        public string Tag { get; set; }
        public string Id { get; set; }
        public string Title { get; set; }
        public string Uri { get; set; }

        private bool _IsSelected;

        public bool IsSelected { get => _IsSelected; set => Set(() => IsSelected, ref _IsSelected, value); }
        public bool ExternalBrowser { get; set; }
    }
}

/*
 * Menu entry with settable id, title, target URI, external browser flag and selection state.
 */
namespace Fenberia.Data.Models.Games.Game
{
    public interface IMenuItem
    {
        string Id { get; set; }

        string Title { get; set; }

        string Uri { get; set; }

        bool ExternalBrowser { get; set; }

        bool IsSelected { get; set; }
    }
}

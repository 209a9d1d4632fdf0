/*
 * Names a game's state; None comes first, so it is the default value 0.
 */
namespace Fenberia.Data.Enums
{
    public enum GameState
    {
        None,

        Running,

        Exiting
    }
}

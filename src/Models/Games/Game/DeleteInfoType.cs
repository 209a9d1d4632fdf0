/*
 * Says what a delete entry points at; NONE is the default value 0.
 */
namespace Fenberia.Data.Models.Games.Game
{
    public enum DeleteInfoType
    {
        NONE,

        FILE,

        FOLDER,

        URL
    }
}

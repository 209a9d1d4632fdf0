/*
 * Pairs a path with a DeleteInfoType value and has no behavior.
 */
namespace Fenberia.Data.Models.Games.Game
{
    public class DeleteInfo
    {
        public DeleteInfoType DeleteInfoType { get; set; }
        public string Path { get; set; }
    }
}

/*
 * Inserts a Game into a list, or replaces the entry with the same GameId in place. A null game is
 * ignored.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenberia.Data
{
    public static class GameListExtension
    {
        public static void AddOrUpdate(this IList<Game> games, Game game)
        {
            if( game == null)
            {
                return;
            }
            // Only the first entry with that id is replaced, and it keeps its position.
            var existingGame = games.FirstOrDefault(x => x.GameId == game.GameId);
            if (existingGame != null)
            {
                int index = games.IndexOf(existingGame);
                games[index] = game;
            }
            else
            {
                games.Add(game);
            }
        }
    }
}

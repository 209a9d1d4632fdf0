/*
 * Prints the games in one catalog file, each followed by its indented test-server games, and then
 * the title and language codes of the launcher for a service region. The region is given by name
 * and is "NCW" when omitted. An unknown region name exits with code 1 before the file is read.
 */
using System;
using System.IO;
using System.Linq;
using Fenberia.Data;

namespace CatalogExample
{
    /// <summary>
    /// Reads a catalog file and prints its games, their test-server games and the launcher of a
    /// service region: CatalogExample &lt;catalog file&gt; [region].
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var regionName = args.Length > 1 ? args[1] : "NCW";
            var serviceRegion = ServiceRegions.FindByName(regionName);
            if (serviceRegion is null)
            {
                Console.Error.WriteLine($"Unknown service region: {regionName}");
                return 1;
            }

            var catalogXml = File.ReadAllText(args[0]);
            var catalog = new GameCatalog();

            // The same XML text is parsed twice, once here for the game list and once below for
            // the launcher, because GameCatalog takes the catalog text on every call.
            foreach (var game in catalog.GetGameCatalog(catalogXml))
            {
                Console.WriteLine($"{game.GameId} {game.Title}");
                foreach (var testGame in game.TestServerGames)
                {
                    Console.WriteLine($"    {testGame.GameId} {testGame.Title}");
                }
            }

            var launcher = catalog.GetLauncher(catalogXml, serviceRegion);
            Console.WriteLine($"Launcher {launcher.Title}: {string.Join(", ", launcher.SupportedLanguages.Select(x => x.Code))}");
            return 0;
        }
    }
}

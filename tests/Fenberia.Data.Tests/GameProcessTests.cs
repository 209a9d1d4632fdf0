/*
 * Checks that Game.GetProcessId finds a running game by both its executable name and its install
 * folder. Two copies of /bin/sleep named Orion are started in different folders, and only the copy
 * under InstallPath may match. The test depends on /bin/sleep and SetUnixFileMode, so it runs only
 * on Unix.
 */
using System;
using System.Diagnostics;
using System.IO;
using Fenberia.Data;
using Xunit;

namespace Fenberia.Data.Tests
{
    public class GameProcessTests
    {
        private static Process StartCopyOfSleep(string folder)
        {
            Directory.CreateDirectory(folder);
            // The copy is named "Orion" with no .exe, yet the game below has ExeFileName
            // "Orion.exe"; the test expects the match to succeed anyway.
            var path = Path.Combine(folder, "Orion");
            File.Copy("/bin/sleep", path);
            File.SetUnixFileMode(path, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
            // The argument "60" keeps the process alive for 60 seconds, far longer than the test
            // takes; the finally block kills it.
            return Process.Start(path, "60");
        }

        [Fact]
        public void GetProcessId_FindsTheGameRunningFromItsInstallPath()
        {
            var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var installPath = Path.Combine(root, "install");
            Process first = null, second = null;
            try
            {
                first = StartCopyOfSleep(installPath);
                second = StartCopyOfSleep(Path.Combine(root, "other"));

                var game = new Game { ExeFileName = "Orion.exe", InstallPath = installPath };
                var elsewhere = new Game { ExeFileName = "Orion.exe", InstallPath = Path.Combine(root, "missing") };

                Assert.Equal(first.Id, game.GetProcessId());
                Assert.True(game.IsProcessExecuted);
                // A game with no running copy in its folder gets 0 rather than an exception, and
                // IsProcessExecuted is false.
                Assert.Equal(0, elsewhere.GetProcessId());
                Assert.False(elsewhere.IsProcessExecuted);
            }
            finally
            {
                // Each process is killed and awaited before the folder is deleted, because the
                // copied executables stay in use until the processes exit.
                first?.Kill();
                second?.Kill();
                first?.WaitForExit();
                second?.WaitForExit();
                Directory.Delete(root, true);
            }
        }
    }
}

/*
 * Names the installer download sources, numbered 1 to 6, so value 0 matches none.
 */
namespace Fenberia.Data.Models.Update
{
    public enum InstallerDownloadType
    {
        InstallerUrl = 1,

        InstallerSetupFile = 2,

        InstallerTorrent = 3,

        InstallerNctracker = 4,

        InstallerPmb = 5,

        InstallerKamuse = 6
    }
}

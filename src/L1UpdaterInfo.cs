/*
 * Updater settings from the catalog; PackingType defaults to DIVISION_PACKING there.
 */
using Fenberia.Data.Enums;

namespace Fenberia.Data
{
    public class L1UpdaterInfo
    {
        public L1UpdateServerNetwork ServerType { get; set; }

        public L1PackingVersion PackingType { get; set; }
    }
}

/*
 * Per-file change levels; UnKnown is 0, the default, and Added is 5.
 */
namespace Fenberia.Data.Models.Update
{
    public enum UpdateFileLevel
    {
        UnKnown = 0,

        UnChanged = 1,

        Changed = 2,

        ChangedDiff = 3,

        ChangedOriginal = 4,

        Added = 5
    }
}

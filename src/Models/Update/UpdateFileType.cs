/*
 * Kinds of file update results, numbered 0 to 4, with Added first.
 */
namespace Fenberia.Data.Models.Update
{
    public enum UpdateFileType
    {
        Added = 0,

        Changed = 1,

        Removed = 2,

        Repaired = 3,

        Flagged = 4
    }
}

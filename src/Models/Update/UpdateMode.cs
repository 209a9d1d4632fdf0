/*
 * Update modes; None is implicitly 0, and the other modes run from 1 to 6.
 */
namespace Fenberia.Data.Models.Update
{
    public enum UpdateMode
    {
        None,

        SequentialUpdate = 1,

        LevelUpdate = 2,

        DirectUpdate = 3,

        SeparateUpdate = 4,

        FileCheck = 5,

        LanguagePackageUpdate = 6
    }
}

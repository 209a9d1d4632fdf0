/*
 * Names update methods as 0 and 1, with NotSupported at 2.
 */
namespace Fenberia.Data.Enums
{
    public enum UpdateMethod
    {
        UpdateSystem4 = 0,

        Lineage = 1,

        NotSupported = 2
    }
}

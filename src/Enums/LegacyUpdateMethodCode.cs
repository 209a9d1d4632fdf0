/*
 * Gives names to the integer update method codes 0 through 6, with no gaps.
 */
namespace Fenberia.Data.Enums
{
    public enum LegacyUpdateMethodCode
    {
        //updateMethodCode
        External = 0,

        Unified = 1,

        Lineage2 = 2,

        Package = 3,

        Lineage = 4,

        Unified2 = 5,

        Unified3 = 6
    }
}

/*
 * Numbers NP centers 1 to 11 with explicit values, leaving 0 unassigned as the default.
 */
namespace Fenberia.Data.Models.NPData
{
    public enum NPCenterType
    {
        CenterNCS = 1,
        CenterTENCENT = 2,
        CenterNCW = 3,
        CenterLNN = 4,
        CenterSingapore = 5,
        CenterNCJ = 6,
        CenterNCT = 7,
        CenterSandBox = 8,
        CenterGamania = 9,
        CenterGNT = 10,
        CenterAsiaMobile = 11,
    }
}

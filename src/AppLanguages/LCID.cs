/*
 * Lists the app's languages by Windows locale identifier, so each value is the numeric LCID, e.g.
 * 1033 for English (US).
 */
namespace Fenberia.Data.AppLanguages
{
    public enum LCID
    {
        EnglishUS = 1033,
        Korean = 1042,
        Japanese = 1041,
        ChineseChina = 2052,
        ChineseTaiwan = 1028,
        French = 1036,
        German = 1031,
        Spanish = 1034,
        Polish = 1045,
        Turkish = 1055,
        Portuguese = 2070,
        EnglishUK = 2057,
        Italian = 1040
    }
}

/*
 * Copies an app language's Code and LCID into a game language that adds AlternativeCode, which is
 * null until set.
 */
using Fenberia.Data.Annotations;
using Fenberia.Data.AppLanguages;

namespace Fenberia.Data.Models
{
    public class GameLanguage : AppLanguage
    {
        public GameLanguage([NotNull] AppLanguage appLanguage)
        {
            Code = appLanguage.Code;
            LCID = appLanguage.LCID;
        }

        public string AlternativeCode { get; set; }
    }
}

/*
 * Static catalogue of launcher languages: fixed AppLanguage values, one ordered list per service
 * region type, and a duplicate-free list of all of them. The static constructor builds every list
 * once from the language properties. GetAllLanguages returns the combined list, and
 * GetSupportedLauncherLanguages picks a region's list from ServiceRegion.RegionType. Both hand out
 * read-only views of the shared static lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenberia.Data.AppLanguages
{
    public class AppLanguages
    {
        /// <summary>
        /// Each region list puts that region's own language first; NCS, NCT and NCJ hold the same
        /// three languages in different orders.
        /// </summary>
        private static List<AppLanguage> _NCSLanguages;
        private static List<AppLanguage> _NCJLanguages;
        private static List<AppLanguage> _NCTLanguages;
        private static List<AppLanguage> _NCWLanguages;
        private static List<AppLanguage> _OtherLanguages;
        private static List<AppLanguage> _AllLanguages;

        static AppLanguages()
        {
            _NCSLanguages = new List<AppLanguage>
            {
                Korean,
                Taiwan,
                Japanese
            };
            _NCTLanguages = new List<AppLanguage>
            {
                Taiwan,
                Korean,
                Japanese
            };
            _NCJLanguages = new List<AppLanguage>
            {
                Japanese,
                Korean,
                Taiwan
            };
            _NCWLanguages = new List<AppLanguage>
            {
                EnglishUS,
                EnglishUK,
                German,
                French,
                Portuguese
            };
            _OtherLanguages = new List<AppLanguage>()
            {
                English,
                Chinese,
                Italian,
                Polish,
                Spanish,
                Turkish
            };

            // Merging yields 3+3+3+5+6 = 20 entries; Distinct uses AppLanguage's Code-and-LCID
            // equality, so the repeated Korean, Taiwan and Japanese entries collapse and 14
            // remain.
            var allLanguages = new List<AppLanguage>();
            allLanguages.AddRange(_NCSLanguages);
            allLanguages.AddRange(_NCTLanguages);
            allLanguages.AddRange(_NCJLanguages);
            allLanguages.AddRange(_NCWLanguages);
            allLanguages.AddRange(_OtherLanguages);
            _AllLanguages = allLanguages.Distinct().ToList();
        }

        /// <summary>
        /// Private constructor, so the type is reached only through its static members.
        /// </summary>
        private AppLanguages()
        {
        }

        /// <summary>
        /// Each property builds a new instance on every read, so languages must be compared with
        /// Equals rather than by reference, and lists built earlier hold their own copies.
        /// </summary>
        public static AppLanguage Korean => new AppLanguage
            {Code = "ko", LCID = LCID.Korean};

        public static AppLanguage Taiwan => new AppLanguage
            {Code = "zh-TW", LCID = LCID.ChineseTaiwan};

        public static AppLanguage Japanese => new AppLanguage
            {Code = "ja", LCID = LCID.Japanese};

        /// <summary>
        /// English ("en") shares LCID.EnglishUS with EnglishUS ("en-US") but differs in Code, so
        /// both survive Distinct.
        /// </summary>
        public static AppLanguage English => new AppLanguage
            {Code = "en", LCID = LCID.EnglishUS};

        public static AppLanguage EnglishUS => new AppLanguage
            {Code = "en-US", LCID = LCID.EnglishUS};

        public static AppLanguage EnglishUK => new AppLanguage
            {Code = "en-GB", LCID = LCID.EnglishUK};

        public static AppLanguage German => new AppLanguage
            {Code = "de", LCID = LCID.German};

        public static AppLanguage French => new AppLanguage
            {Code = "fr", LCID = LCID.French};

        public static AppLanguage Italian => new AppLanguage
            {Code = "it", LCID = LCID.Italian};

        public static AppLanguage Polish => new AppLanguage
            {Code = "pl", LCID = LCID.Polish};

        public static AppLanguage Spanish => new AppLanguage
            {Code = "es", LCID = LCID.Spanish};

        public static AppLanguage Turkish => new AppLanguage
            {Code = "tr", LCID = LCID.Turkish};

        public static AppLanguage Portuguese => new AppLanguage
            {Code = "pt-BR", LCID = LCID.Portuguese};

        public static AppLanguage Chinese => new AppLanguage
            { Code = "zh-CN", LCID = LCID.ChineseChina };


        public static IReadOnlyList<AppLanguage> GetAllLanguages()
        {
            // AsReadOnly wraps the shared list, so callers cannot add or remove entries through
            // the result.
            return _AllLanguages.AsReadOnly();
        }

        public static IReadOnlyList<AppLanguage> GetSupportedLauncherLanguages(ServiceRegion serviceRegion)
        {
            // This empty list is what a region type matching no case returns; serviceRegion must
            // be non-null because its RegionType is read.
            var result = new List<AppLanguage>();

            switch (serviceRegion.RegionType)
            {
                case ServiceRegionType.NCT:
                    result = _NCTLanguages;
                    break;

                case ServiceRegionType.NCJ:
                    result = _NCJLanguages;
                    break;

                case ServiceRegionType.NCS:
                    result = _NCSLanguages;
                    break;

                case ServiceRegionType.NCW:
                    result = _NCWLanguages;
                    break;
            }

            // For the four handled regions this is a read-only view over the static list, not a
            // copy.
            return result.AsReadOnly();
        }
    }
}

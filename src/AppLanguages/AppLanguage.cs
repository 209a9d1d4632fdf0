/*
 * Language value object pairing a culture-style code with an LCID; setting Code also sets
 * LauncherLocale so the two stay equal, and equality compares Code then LCID.
 */
using System;

namespace Fenberia.Data.AppLanguages
{
    public class AppLanguage : IEquatable<AppLanguage>
    {
        private string _code;

        public string Code
        {
            get => _code;
            set
            {
                _code = value;
                LauncherLocale = _code;
            }
        }

        public string LauncherLocale { get; private set; }
        public LCID LCID { get; set; }

        public bool Equals(AppLanguage other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Code must be non-null here and in GetHashCode; for example "en" and "en-US" with the
            // same LCID are not equal.
            if(Code.Equals(other.Code))
                return LCID.Equals(other.LCID);

            return false;
        }

        public override int GetHashCode()
        {
            var hashCode = LCID.GetHashCode();
            var hashCodeCultureName = Code.GetHashCode();
            return hashCode ^ hashCodeCultureName;
        }
    }
}

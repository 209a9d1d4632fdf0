/*
 * Holds lowercase string codes that identify providers, so every caller shares one literal per
 * provider instead of spelling it out.
 */
namespace Fenberia.Data.Consts
{
    public static class ProviderCodeConsts
    {
        public const string NP = "np";

        public const string Facebook = "facebook";

        public const string Tencent = "tencent";

        public const string TencentLin = "tencent_lin";

        public const string Innova = "innova";

        public const string Adminad = "adminad";

        public const string Shanda = "shanda";

        public const string Daum = "daum";

        public const string Tooniland = "tooniland";

        public const string Gamania = "gamania";

        public const string GamaniaLin = "gamania_lin";

        public const string Google = "google";

        public const string Guest = "guest";

        public const string Steam = "steam";

        public const string Giant = "giant";

        /// <summary>
        /// The value is "appleid", not the member name, so compare against this constant rather
        /// than a hand-written string.
        /// </summary>
        public const string Apple = "appleid";

        /// <summary>
        /// The only code containing a colon; it extends the "np" value with an account suffix.
        /// </summary>
        public const string NpSignUp = "np:account";
    }
}

/*
 * Extra fields attached to an error result; HasDetail is true when at least one of the three
 * strings is neither null nor empty.
 */
namespace Fenberia.Data.Models.NPData
{
    public class ErrorResultDetail
    {
        public string SignUpSession { get; set; }
        public string LoginName { get; set; }
        public string AuthProviderCode { get; set; }

        public bool HasDetail => !string.IsNullOrEmpty(SignUpSession) ||
                                 !string.IsNullOrEmpty(LoginName) ||
                                 !string.IsNullOrEmpty(AuthProviderCode);
    }
}

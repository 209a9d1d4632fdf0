/*
 * URIs for the login screen's account-creation and can't-log-in links; both null until set.
 */
namespace Fenberia.Data
{
    public class Login
    {
        public string CreateAccountUri { get; set; }
        public string CantLoginUri { get; set; }
    }
}

/*
 * Flags for which external sign-in providers are enabled; each defaults to false.
 */
namespace Fenberia.Data
{
    public class ExternalAuthentication
    {
        public bool Facebook { get; set; }
        public bool Google { get; set; }
        public bool Apple { get; set; }
    }
}

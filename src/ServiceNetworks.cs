namespace Fenberia.Data
{
    public enum ServiceNetworks
    {
        /// <summary>
        /// No network chosen.
        /// </summary>
        None,

        /// <summary>
        ///     Owned Production
        /// </summary>
        OP,

        /// <summary>
        ///     Development
        /// </summary>
        Dev,

        /// <summary>
        ///     Release Candidate #1
        /// </summary>
        RC,

        /// <summary>
        ///     Release Candidate #2
        /// </summary>
        RC2,

        /// <summary>
        ///     Production
        /// </summary>
        Live,

        /// <summary>
        ///     Sandbox
        /// </summary>
        Sandbox
    }
}

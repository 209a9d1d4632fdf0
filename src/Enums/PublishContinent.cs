namespace Fenberia.Data.Enums
{
    /// <summary>
    /// Implicit values start at 0 with NONE, so a default value reads as NONE.
    /// </summary>
    public enum PublishContinent
    {
        /// <remarks/>
        NONE,

        /// <remarks/>
        NA,

        /// <remarks/>
        SA,

        /// <remarks/>
        EU,

        /// <remarks/>
        OC
    }
}

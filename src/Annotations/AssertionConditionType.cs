namespace Fenberia.Data.Annotations
{
    /// <summary>
    /// Specifies assertion type. If the assertion method argument satisifes the condition, then the execution continues.
    /// Otherwise, execution is assumed to be halted.
    /// </summary>  
    public enum AssertionConditionType
    {
        /// <summary>
        /// Marked parameter should be evaluated to true.
        /// </summary>
        IS_TRUE = 0,

        /// <summary>
        /// Marked parameter should be evaluated to false.
        /// </summary>
        IS_FALSE = 1,

        /// <summary>
        /// Marked parameter should be null reference.
        /// </summary>
        IS_NULL = 2,

        /// <summary>
        /// Marked parameter should be not null reference.
        /// </summary>
        IS_NOT_NULL = 3
    }
}

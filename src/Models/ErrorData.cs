/*
 * Carries error details as event arguments. The constructor sets Type to None, the code to zero
 * and both strings to empty, and leaves the exception, activity id and game null.
 */
using System;

namespace Fenberia.Data.Models
{
    public class ErrorData : EventArgs
    {
        public ErrorData()
        {
            // Qualified with Models because the simple name ErrorType here refers to the string
            // property, which has no None member.
            Type = Models.ErrorType.None;
            ErrorCode = 0;
            ErrorType = string.Empty;
            ErrorDetailMsg = string.Empty;
        }

        public ErrorType Type { get; set; }

        public Exception ExceptionInfo { get; set; }

        public int ErrorCode { get; set; }

        public string ErrorType { get; set; }

        public string ErrorDetailMsg { get; set; }

        public string ActivityId { get; set; }

        public Game Game { get; set; }
    }
}

/*
 * Reports the outcome of a validation step, with room for an error, a login result and any
 * secondary authentication required.
 */
using Fenberia.Data.Enums;
using Fenberia.Data.Models.NPData;
using Fenberia.Data.Models.Update;

namespace Fenberia.Data
{
    public class ValidateResult
    {
        public ValidateResultStatus ValidateResultStatus { get; set; }
        public ValidateMessageType ValidateMessageType { get; set; }
        public ErrorResult ErrorResult { get; set; }
        public LoginResult LoginResult { get; set; }

        public SecondaryAuthType RequiredSecondaryAuth { get; set; }

        #region ctor

        /// <summary>
        /// A new result starts as SUCCESS with a Message type; ErrorResult and LoginResult stay
        /// null until set.
        /// </summary>
        public ValidateResult()
        {
            ValidateResultStatus = ValidateResultStatus.SUCCESS;
            ValidateMessageType = ValidateMessageType.Message;
        }

        #endregion
    }
}

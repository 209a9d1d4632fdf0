namespace Fenberia.Data
{
    public enum ValidateMessageType
    {
        /// <summary>
        /// Nothing is shown to the user.
        /// </summary>
        None,
        /// <summary>
        /// 해당 이벤트 키 값에 등록 된 Message를 사용자에게 보여주기 위해 사용합니다.
        /// 로그인 화면이나 내부에서 보여지는 경우 사용하면 됩니다.
        /// </summary>
        Message,
        /// <summary>
        /// 해당 이벤트 키 값에 등록 된 Dialog를 사용자에게 보여주기 위해 사용합니다.
        /// 모달 팝업으로 실행이 되며 사용자의 확인 및 결정을 확인할 수 있습니다.
        /// </summary>
        Dialog
    }

    public enum ValidateResultStatus
    {
        /// <summary>
        /// Outcome of a validation.
        /// </summary>
        ERROR,
        SUCCESS
    }
}

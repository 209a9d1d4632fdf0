namespace Fenberia.Data
{
    /// <summary>
    /// CysaNo 내부에서 공용으로 사용하는 문자열 key.
    /// 실제 값은 string으로 입력하여야 하지만, 리팩토링을 위해 영속키를 사용합니다.
    /// </summary>
    public enum CommonParameterType
    {
        /// <summary>
        /// Default value when no parameter applies.
        /// </summary>
        None,

        /// <summary>
        /// 패치 요구 상태의 게임 문자열을 판단하기 위한 영속 키
        /// </summary>
        LevelUpdateStartGameState,

        /// <summary>
        /// 기본 상태 값
        /// </summary>
        NormalState,

        /// <summary>
        /// 게임으로 부터 3초 안에 Request Token을 전달 받으면 팝업을 종료 시킴
        /// </summary>
        FindAuthnToken,

        /// <summary>
        /// Has no description. It is kept next to FindAuthnToken.
        /// </summary>
        ConnectAuthnToken,

        /// <summary>
        /// 서버로 부터 Error Code가 들어오면 팝업을 종료 시킴
        /// </summary>
        OccurError,

        /// <summary>
        /// 게임이 재실행 되는 것을 대기하는 Indicator를 보여주는 영속 키
        /// </summary>
        ShowStartGameIndicator,

        /// <summary>
        /// 인증관련 에러가 있는 경우 알려주는 영속 키
        /// </summary>
        AuthenticationError,

        /// <summary>
        /// 여로 게임 타입의 클라이언트에 OTP를 전달하는데 문제가 생긴 경우 알려주는 영속 키
        /// </summary>
        WebCredentialError,

        /// <summary>
        /// 게임에서 잘못된 파일 형식을 판단해 해당 파일에 대한 안내 메시지를 보여주기 위한 영속 키
        /// </summary>
        ShowInvalidFileMsg,

        /// <summary>
        /// 게임 일어사 중인 경우의 영속키 (0.0%)
        /// </summary>
        PreparingProgress,
    }
}

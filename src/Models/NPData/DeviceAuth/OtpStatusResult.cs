using Fenberia.Data.Enums;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    /// <summary>
    ///     ncOTP의 보조인증 현재 설정 상태를 확인하기 위해 사용하는 결과 클래스입니다.
    /// </summary>
    public class OtpStatusResult
    {
        /// <summary>
        ///     ncOTP의 보조인증 설정 상태(SMS, HARDWARE...)를 구합니다.
        /// </summary>
        public SecondaryAuthType Status { get; set; }
    }
}

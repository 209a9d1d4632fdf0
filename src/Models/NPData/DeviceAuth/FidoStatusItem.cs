using System;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    /// <summary>
    /// ncOTP 장비인증 서비스를 통해 조회한 특정 계정의 FIDO 장비인증수단에 대한 부가정보를 나타냅니다.
    /// </summary>
    public class FidoStatusItem
    {
        /// <summary>
        /// FIDO 장비인증수단이 등록된 시점정보를 조회합니다.
        /// </summary>
        public DateTime Registered { get; set; }

        /// <summary>
        /// FIDO 장비인증수단을 구분하는데 사용하는 이름 정보 조회합니다.
        /// </summary>
        public string Alias { get; set; }
    }
}

using System.Collections.Generic;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    /// <summary>
    /// ncOTP 장비인증 서비스를 통해 조회한 특정 계정의 FIDO 장비인증수단에 대한 부가정보 리스트를 구할 때 사용하는 결과 클래스입니다.
    /// </summary>
    public class FidoStatusResult
    {
        /// <summary>
        /// FIDO 장비인증수단에 대한 부가정보 리스트를 조회합니다.
        /// </summary>
        [JsonProperty(PropertyName = "user_infos")]
        public IEnumerable<FidoStatusItem> Items { get; set; }
    }
}
